/*
 * Builds a grid of per-enterprise declaration and payment marks (✔, ✘, ◯) for several tax items
 * and financial reports, and drives batch zero declaration, batch payment, page jumps and Excel
 * export from that grid. The constructors and the query button go through GetLoading, which checks
 * the enterprise list and starts DetailsPayAndSumbitQuery on a background thread. That worker
 * reads the filter controls through the Dispatcher and calls DetailsPayAndSumbitdata once per
 * enterprise in Common.dicCompanylistStatus; each call builds a row on the UI thread and appends
 * it to ListDetailsOfTheDeclaration. The batch actions take checked, enabled rows, run on their
 * own threads and share the Load progress window with the query.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using DataGrid = System.Windows.Controls.DataGrid;
using HorizontalAlignment = System.Windows.HorizontalAlignment;
using UserControl = System.Windows.Controls.UserControl;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.ZZS.CommonHelp;
using Mibeto.KJPT.Client.SDSJB.CommonHelp;
using Mibeto.KJPT.MultiLanguage;
using Mibeto.KJPT;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Mibeto.KJPT.Client.DeclarationProfile.UserControls.UCDeclarationManagement
{
    /// <summary>
    /// UCDetailsOfTheDeclaration.xaml 的交互逻辑
    /// </summary>
    public partial class UCDetailsOfTheDeclaration : UserControl
    {
        #region 对象初始化

        /// <summary>
        /// 已申报的图标
        /// </summary>
        string strOKPath = "/Images/SBMB/ok.png";

        /// <summary>
        /// 未申报的图标
        /// </summary>
        string strWrongPath = "/Images/SBMB/wrong.png";

        /// <summary>
        /// 不需要申报的图标
        /// </summary>
        string strZeroPath = "/Images/SBMB/zero.png";

        /// <summary>
        /// 类型代码
        /// </summary>
        string strPZZLDM = "";

        /// <summary>
        /// 进度条
        /// </summary>
        ReportLoadingWindow Load = new ReportLoadingWindow();

        /// <summary>
        /// 当前主机构集合
        /// </summary>
        List<US_QYXXEntity> ListQyxx = new List<US_QYXXEntity>();

        /// <summary>
        /// 客户征收项目，缴款依据等数据
        /// </summary>
        List<US_CSGLEntity> Listcs = new List<US_CSGLEntity>();

        /// <summary>
        /// Rows bound to ReportDataGrid. It is cleared before each query and only appended to on
        /// the UI thread inside DetailsPayAndSumbitdata. Each new row's ID is the current count
        /// plus one, so IDs run 1, 2, 3 in the order rows pass the filters.
        /// </summary>
        ObservableCollection<DetailsOfTheDeclarationEntity> ListDetailsOfTheDeclaration = new ObservableCollection<DetailsOfTheDeclarationEntity>();

        /// <summary>
        /// 企业状态及企业属性
        /// </summary>
        Dictionary<US_QYXXEntity, Dictionary<string, EnterpriseReportStatusEntity>> dicReportStatusQyxx = new Dictionary<US_QYXXEntity, Dictionary<string, EnterpriseReportStatusEntity>>();

        #endregion

        #region 初始化相关 构造函数

        /// <summary>
        /// 明细查询 构造函数(单企业)
        /// </summary>
        public UCDetailsOfTheDeclaration()
        {
            // Single-enterprise entry: fills the filter combos, then makes the globally selected
            // enterprise the only ListQyxx member. No query starts here; rows appear only after
            // BtQuery_Click, and UserControl_Loaded later passes this list to
            // Common.BatchInfoInit.
            InitializeComponent();
            try
            {
                DetailsOfTheDeclarationInit();
                ListQyxx.Add(App.SelectedQYXX);
                // Writes a usage record tagged success and true. The catch writes the matching
                // failure and false record and shows the exception text instead of rethrowing, so
                // the control still opens when initialisation fails.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>明细查询>打开>成功", App.SelectedQYXX.QYSH, "true",Name);
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>明细查询>打开>失败", App.SelectedQYXX.QYSH, "false", Name);
                // The alert only reports the message; any combos Init had not reached yet stay
                // empty.
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowAlert, ex.Message, "错误");
            }
        }

        /// <summary>
        /// 明细查询 构造函数（多企业）
        /// </summary>

        public UCDetailsOfTheDeclaration(List<US_QYXXEntity> _ListQyxx)
        {
            // Multi-enterprise entry: the given list replaces ListQyxx before GetLoading runs, so
            // the first query starts at once for that list. An empty or null list is caught inside
            // GetLoading, which shows its no-customer alert and returns.
            InitializeComponent();
            try
            {
                DetailsOfTheDeclarationInit();
                ListQyxx = _ListQyxx;
                // GetLoading clears the grid, validates the filters against ListQyxx and starts
                // the background query when at least one enterprise matches.
                GetLoading();
                Common.ExecuteDataWriteBack("数据统计", "网上申报>明细查询>打开>成功", App.SelectedQYXX.QYSH, "true", Name);
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>明细查询>打开>失败", App.SelectedQYXX.QYSH, "false", Name);
                // Failures are logged and shown as an alert; the exception is not passed on to the
                // caller.
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowAlert, ex.Message, "错误");
            }
        }

        public UCDetailsOfTheDeclaration(List<US_CSGLEntity> _Listcs)
        {
            // Init runs outside the try, so an exception it raises reaches the caller without a
            // usage record.
            InitializeComponent();
            DetailsOfTheDeclarationInit();
            // Replaces the Listcs that Init just loaded. The cbzsxm items and strPZZLDM were built
            // from the loaded list and are not rebuilt. DetailsPayAndSumbitdata reads BY2 from
            // Listcs[0] of this new list.
            Listcs = _Listcs;
            try
            {
                // ListQyxx is still the empty list from the field initialiser here, so GetLoading
                // shows its no-customer alert and returns without querying.
                GetLoading();
                Common.ExecuteDataWriteBack("数据统计", "网上申报>明细查询>打开>成功", App.SelectedQYXX.QYSH, "true", Name);
            }
            catch (Exception)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>明细查询>打开>失败", App.SelectedQYXX.QYSH, "false", Name);
                // Unlike the other constructors, this one rethrows after logging, so the caller
                // sees the exception.
                throw;
            }
        }

        /// <summary>
        /// 按指定条件加载明细查询
        /// </summary>
        /// <param name="strZsxm">征收项目index</param>
        /// <param name="iSBZTidex">申报状态</param>
        /// <param name="iJKZTidex">缴款状态</param>
        /// <param name="_ListQyxx">企业集合</param>
        public void DetailsOfTheDeclaration(string strZsxm, int iSBZTidex, int iJKZTidex, List<US_QYXXEntity> _ListQyxx)
        {
            // Public re-entry that presets filters and queries. InitializeComponent and Init run
            // again, which reloads the combos and Listcs, resets every selection to index 0 and
            // appends the BY1 codes to strPZZLDM a second time. strPZZLDM is only searched with
            // Contains, so the repeated codes do not change which codes match.
            InitializeComponent();
            DetailsOfTheDeclarationInit();
            // Zero keeps the all-values entry chosen by Init. Other values are raw positions in
            // Init's insertion order: on cbsumbit 1 is the 00 entry and 2 the 01 entry; on
            // cbPayment 1 is 01 and 2 is 02.
            if (iSBZTidex != 0)
            {
                cbsumbit.SelectedIndex = iSBZTidex;
            }
            if (iJKZTidex != 0)
            {
                cbPayment.SelectedIndex = iJKZTidex;
            }

            // Find returns null when no entry's SCBM equals strZsxm, and the next line then
            // throws. BY3 is parsed as the combo position; because position 0 is the all-items
            // entry, a BY3 of 1 selects the first entry when the BY3-sorted list uses BY3 values
            // 1, 2, 3.
            US_CSGLEntity entity = Listcs.Find(p => p.SCBM == strZsxm);

            //  征收项目
            cbzsxm.SelectedIndex = int.Parse(entity.BY3.ToString());
            // The query started below walks Common.dicCompanylistStatus rather than this list. The
            // list matters only to later GetLoading checks and to UserControl_Loaded.
            ListQyxx = _ListQyxx;

            // Clears and rebinds the grid, then starts the worker directly, without the enterprise
            // checks GetLoading would make.
            ListDetailsOfTheDeclaration.Clear();
            ReportDataGrid.ItemsSource = null;
            ReportDataGrid.ItemsSource = ListDetailsOfTheDeclaration;
            // A background thread lets the per-enterprise loop run while the UI stays responsive.
            // Every control access inside it goes through Dispatcher.Invoke.
            new Thread(() => DetailsPayAndSumbitQuery()) { IsBackground = true }.Start();
        }

        /// <summary>
        /// 数据初始化
        /// </summary>
        private void DetailsOfTheDeclarationInit()
        {
            // Runs Common.FunctionInit, then fills four filter combos from string-keyed
            // dictionaries. Each combo shows Value and returns Key as SelectedValue. An empty key
            // means no filter, and DetailsPayAndSumbitdata treats a blank SelectedValue as no
            // filter for that field.
            try
            {
                //功能数据初始化
                Common.FunctionInit();

                //纳税人类型
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // Keys are compared with the trimmed QYBZZD_2 of each enterprise in both
                // GetLoading and the worker. The empty key at index 0 is never compared, because
                // both paths test SelectedIndex != 0 first.
                dic.Add("", "全部纳税人类型");
                dic.Add("3", "一般纳税人");
                dic.Add("4", "小规模纳税人");
                dic.Add("5", "纯企业所得税纳税人");
                // The dictionary is bound as the items source, so each item is a KeyValuePair,
                // which is why the display and value paths name Value and Key.
                cbtype.ItemsSource = dic;
                cbtype.DisplayMemberPath = "Value";
                cbtype.SelectedValuePath = "Key";
                cbtype.SelectedIndex = 0;

                //申报状态
                Dictionary<string, string> dicsumbit = new Dictionary<string, string>();
                // 00 and 01 are matched against each status row's SBZT_DM. Choosing the 01 entry
                // (index 2) also resets and disables the payment combo through cbsumbit_Selected.
                dicsumbit.Add("", "全部申报情况");
                dicsumbit.Add("00", "已申报");
                dicsumbit.Add("01", "未申报");
                cbsumbit.ItemsSource = dicsumbit;
                cbsumbit.DisplayMemberPath = "Value";
                cbsumbit.SelectedValuePath = "Key";
                cbsumbit.SelectedIndex = 0;

                //缴款状态
                Dictionary<string, string> dicpayment = new Dictionary<string, string>();
                // 01 and 02 drive the payment switches in DetailsPayAndSumbitdata and decide which
                // PaymentEntity objects are attached to a row's ListPayment.
                dicpayment.Add("", "全部缴款情况");
                dicpayment.Add("01", "已缴款");
                dicpayment.Add("02", "未缴款");
                cbPayment.ItemsSource = dicpayment;
                cbPayment.DisplayMemberPath = "Value";
                cbPayment.SelectedValuePath = "Key";
                cbPayment.SelectedIndex = 0;

                //客户征收项目
                Dictionary<string, string> dic1 = new Dictionary<string, string>();
                dic1.Add("", "全部征收项目名称");

                // Loads the tax-item configuration rows for one fixed key with QYBZ 1, sorted by
                // BY3. The combo lists them in BY3 order after the all-items entry.
                Listcs = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity() { ZJ_CSLJGL = "6DE7332E650C4BEF96864A6332A13190", QYBZ = 1 }).OrderBy(p => p.BY3).ToList();
                // Each SCBM becomes a combo key labelled with SCMC, so two rows sharing an SCBM
                // make Dictionary.Add throw. BY1 values are joined without separators into
                // strPZZLDM: codes AB and CD give ABCD. Later checks only ask whether a PZZL_DM
                // occurs somewhere inside that string.
                if (Listcs != null || Listcs.Count > 0)
                {
                    foreach (var item in Listcs)
                    {
                        dic1.Add(item.SCBM, item.SCMC);

                        strPZZLDM += item.BY1;
                    }
                }
                // The combo is bound only after the loop, so a failure while loading leaves cbzsxm
                // without items.
                cbzsxm.ItemsSource = dic1;
                cbzsxm.DisplayMemberPath = "Value";
                cbzsxm.SelectedValuePath = "Key";
                cbzsxm.SelectedIndex = 0;

            }
            catch (Exception)
            {
                // Rethrows unchanged. The calling constructor's catch decides whether the user
                // sees an alert or the exception propagates.
                throw;
            }
        }

        /// <summary>
        /// 明细查询
        /// </summary>
        private void DetailsPayAndSumbitQuery()
        {
            // Runs on a worker thread. One Dispatcher.Invoke reads the filter values and narrows
            // the enterprise map, because WPF controls can only be touched on their owning thread.
            // The worker then processes enterprises one by one with progress updates, and finally
            // re-enables the grid and button on the UI thread.
            try
            {
                // These locals are assigned inside the UI-thread lambda and read afterwards on the
                // worker. This works because Dispatcher.Invoke blocks until the lambda has run.
                string strChoiceSBZT = "";  //申报状态
                string strChoiceJKZT = ""; //缴款状态
                string strChoiceSZ = ""; //税种

                // Starts from every enterprise in the shared status map, not from ListQyxx. The
                // filters below build new dictionaries and reassign this local, so the shared map
                // is not modified.
                var dicReportStatus = Common.dicCompanylistStatus;

                Dispatcher.Invoke((Action)(() =>
                {
                    // Disabling the grid and query button keeps a second query from interleaving
                    // rows into the same collection. Both are re-enabled on the success path and
                    // in the catch.
                    ReportDataGrid.IsEnabled = false;
                    BtQuery.IsEnabled = false;

                    strChoiceSBZT = cbsumbit.SelectedValue as string;   //申报状态
                    strChoiceJKZT = cbPayment.SelectedValue as string;
                    strChoiceSZ = cbzsxm.SelectedValue as string;

                    ReportDataGrid.ItemsSource = null;
                    // Rebinding to the same collection makes sure the grid follows the collection
                    // that the worker fills.
                    ReportDataGrid.ItemsSource = ListDetailsOfTheDeclaration;

                    // Keeps enterprises whose QYMC or QYSH contains the trimmed text, the same
                    // rule GetLoading applies. For example, text 123 keeps an enterprise whose
                    // QYSH is 9112345.
                    if (!string.IsNullOrWhiteSpace(tbqymc.Text))
                    {
                        dicReportStatus = dicReportStatus.Where(p => (p.Key.QYMC != null && p.Key.QYMC.Contains(tbqymc.Text.Trim())) || (p.Key.QYSH != null && p.Key.QYSH.Contains(tbqymc.Text.Trim()))).ToDictionary(p => p.Key, p => p.Value);
                    }

                    // A chosen type keeps enterprises whose trimmed QYBZZD_2 equals the selected
                    // key. Enterprises with a blank QYBZZD_2 are dropped whenever a type is
                    // chosen.
                    if (cbtype.SelectedIndex != 0)
                    {
                        dicReportStatus = dicReportStatus.Where(p => !string.IsNullOrWhiteSpace(p.Key.QYBZZD_2) && p.Key.QYBZZD_2.Trim() == (cbtype.SelectedValue as string).Trim()).ToDictionary(p => p.Key, p => p.Value);
                    }

                    // A new progress window is created on the UI thread for each query and stored
                    // in the shared Load field. The batch methods and the catch below use that
                    // same field.
                    Load = new ReportLoadingWindow(true);
                    Load.Show();
                }));

                var dtNow = Common.GetServerDataTime();

                int i = 0;
                // Progress starts at 1 of 100. It then reports i+1 of the map's count after each
                // enterprise and ends at 1 of 1; with four enterprises the calls go 1/4, 2/4, 3/4,
                // 4/4.
                Load.loading(1, 100);
                Thread.Sleep(300);
                // An empty or null map skips the loop; the worker still closes the progress at 1/1
                // and may show the no-data alert.
                if (dicReportStatus != null && dicReportStatus.Count > 0)
                {
                    foreach (var item in dicReportStatus)
                    {
                        // Each call does its own Dispatcher.Invoke, so rows are appended one at a
                        // time and the grid can refresh between enterprises.
                        DetailsPayAndSumbitdata(strChoiceSZ, strChoiceSBZT, strChoiceJKZT, dtNow, item.Key, item.Value);

                        Load.loading(i + 1, dicReportStatus.Count, 20);
                        i++;
                    }
                }
                Load.loading(1, 1);

                Dispatcher.Invoke((Action)(() =>
                {
                    // The no-data alert fires only when nothing was added and
                    // Common._BatchDataStaus equals EnterpriseInfoStatus. Under any other batch
                    // status an empty grid is left without a message.
                    if (ReportDataGrid.Items.Count == 0 && Common._BatchDataStaus == BatchDataStaus.EnterpriseInfoStatus)
                    {
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowAlert, "没有查到相关数据", "温馨提示");
                    }

                    ReportDataGrid.IsEnabled = true;
                    BtQuery.IsEnabled = true;
                }));
            }
            catch (Exception ex)
            {
                // Any exception in the worker closes the progress window, restores the controls
                // and shows the message. Rows added before the failure stay in the grid.
                Dispatcher.Invoke((Action)(() =>
                {
                    Load.Close();
                    ReportDataGrid.IsEnabled = true;
                    BtQuery.IsEnabled = true;
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowAlert, ex.Message, "错误");
                }));
            }
        }

        /// <summary>
        /// 明细查询数据生成加载
        /// </summary>
        private void DetailsPayAndSumbitdata(string strChoiceSZ, string strChoiceSBZT, string strChoiceJKZT, DateTime dtNow, US_QYXXEntity qyxx, Dictionary<string, EnterpriseReportStatusEntity> Status)
        {
            // Builds at most one grid row for one enterprise. The whole body runs inside
            // Dispatcher.Invoke, so each return below only ends this lambda and skips this
            // enterprise. The filter branches only decide whether the enterprise is shown:
            // listFilter gates, but the row is built from listReportStatus, so a shown enterprise
            // lists all its relevant statuses, not only the matching ones.
            Dispatcher.Invoke((Action)(() =>
            {
                // An enterprise without a status dictionary produces no row and no scroll.
                if (Status == null)
                {
                    return;
                }
                // The month rules below use this dtServer value, not the dtNow parameter.
                var dtServer = Common.GetServerDataTime();

                // Keeps status rows whose PZZL_DM occurs inside the BY2 text of the first Listcs
                // entry, plus every financial-report row (non-null CWBBLB_DM) whatever its
                // PZZL_DM. An empty Listcs makes the index throw; that exception reaches the
                // worker's catch and ends the whole query.
                List<EnterpriseReportStatusEntity> listReportStatus = Status.Values.Where(p => (!string.IsNullOrWhiteSpace(p.PZZL_DM) && Listcs[0].BY2.Contains(p.PZZL_DM)) || p.CWBBLB_DM != null).ToList();

                //根据申报情况 过滤数据
                var listSumbit = listReportStatus.Where(p => p.SBZT_DM == "00" && p.CWBBLB_DM == null).ToList();

                //企业的扣款状态
                var listPaymentSucess = new List<PaymentEntity>();
                var listPaymentFail = new List<PaymentEntity>();

                // Payment lists are taken from the shared per-enterprise maps only when at least
                // one non-financial row has SBZT_DM 00. An enterprise with nothing declared keeps
                // both lists empty, so the payment lookups below find nothing for it.
                if (listSumbit != null && listSumbit.Count > 0)
                {
                    if (Common.dicCompanylistPayment.ContainsKey(qyxx))
                    {
                        listPaymentSucess = Common.dicCompanylistPayment[qyxx];
                    }

                    if (Common.dicCompanylistPaymentFail.ContainsKey(qyxx))
                    {
                        listPaymentFail = Common.dicCompanylistPaymentFail[qyxx];
                    }
                }

                //按查询条件校验，不符合条件的企业不显示
                List<EnterpriseReportStatusEntity> listFilter = null;

                // Branch for tax item, declaration state and payment state all chosen. The tax
                // match accepts rows whose ZSXM_DM equals the chosen key with any X removed, or,
                // for key ZL, rows whose PZZL_DM contains ZL. Financial rows are excluded.
                if (!string.IsNullOrWhiteSpace(strChoiceSZ) && !string.IsNullOrWhiteSpace(strChoiceSBZT) && !string.IsNullOrWhiteSpace(strChoiceJKZT))
                {
                    listFilter = listReportStatus.Where(p => p.SBZT_DM == strChoiceSBZT && (p.ZSXM_DM == strChoiceSZ.Replace("X", "") || (strChoiceSZ.Equals("ZL") && p.PZZL_DM.Contains("ZL"))) && p.CWBBLB_DM == null).ToList();
                    if (listFilter == null || listFilter.Count == 0)
                    {
                        return;
                    }
                    // An X in the chosen key selects annual periods: a row passes when its end
                    // month minus its start month is 11. January to December gives 12 − 1 = 11; a
                    // July to September quarter gives 2 and is kept only in the else branch.
                    // SBSSQQ and SBSSQZ must parse as dates, or DateTime.Parse throws.
                    if (strChoiceSZ.Contains("X"))
                    {
                        listFilter = listFilter.Where(p =>
                      {
                          var time = DateTime.Parse(p.SBSSQZ);
                          return time.Month - DateTime.Parse(p.SBSSQQ).Month == 11;
                      }).ToList();
                        if (listFilter == null || listFilter.Count == 0)
                        {
                            return;
                        }
                    }
                    else
                    {
                        listFilter = listFilter.Where(p =>
                        {
                            var time = DateTime.Parse(p.SBSSQZ);
                            return !(time.Month - DateTime.Parse(p.SBSSQQ).Month == 11);
                        }).ToList();
                        if (listFilter == null || listFilter.Count == 0)
                        {
                            return;
                        }
                    }

                    // With 01, the enterprise needs at least one payment entry for the chosen tax
                    // whose IsEnable is false. With 02, the enterprise is dropped only when the
                    // chosen declaration state is not 01 and no entry for the tax has IsEnable
                    // true, so undeclared searches pass this test.
                    switch (strChoiceJKZT)
                    {
                        case "01":
                            if (listPaymentSucess.Where(p => !p.IsEnable && strChoiceSZ == p.zsxm_dm).ToList().Any())
                            {
                                break;
                            }
                            return;
                        case "02":
                            if (strChoiceSBZT != "01" && listPaymentSucess.Where(p => p.IsEnable && strChoiceSZ == p.zsxm_dm).ToList().Count == 0)
                            {
                                return;
                            }
                            break;
                    }

                    // Final gate: PZZL_DM must be non-blank and must either occur in strPZZLDM or
                    // contain ZL. The CWBBLB_DM part cannot match here, because this branch has
                    // already removed financial rows.
                    listFilter = listFilter.Where(p => !string.IsNullOrWhiteSpace(p.PZZL_DM) && (strPZZLDM.Contains(p.PZZL_DM) || p.PZZL_DM.Contains("ZL") || (!string.IsNullOrWhiteSpace(p.CWBBLB_DM) && p.CWBBLB_DM.Contains("ZL")))).ToList();
                    if (listFilter == null || listFilter.Count == 0)
                    {
                        return;
                    }
                }
                else if (!string.IsNullOrWhiteSpace(strChoiceSZ) && !string.IsNullOrWhiteSpace(strChoiceJKZT))
                {
                    // Branch for tax item and payment state chosen, any declaration state. Here
                    // the ZL case looks for ZL in ZSXM_DM rather than in PZZL_DM.
                    listFilter = listReportStatus.Where(p => (p.ZSXM_DM == strChoiceSZ.Replace("X", "") || (strChoiceSZ.Equals("ZL") && p.ZSXM_DM.Contains("ZL"))) && p.CWBBLB_DM == null).ToList();
                    if (listFilter == null || listFilter.Count == 0)
                    {
                        return;
                    }
                    if (strChoiceSZ.Contains("X"))
                    {
                        listFilter = listFilter.Where(p =>
                        {
                            var time = DateTime.Parse(p.SBSSQZ);
                            return time.Month - DateTime.Parse(p.SBSSQQ).Month == 11;
                        }).ToList();
                        if (listFilter == null || listFilter.Count == 0)
                        {
                            return;
                        }
                    }
                    else
                    {
                        listFilter = listFilter.Where(p =>
                        {
                            var time = DateTime.Parse(p.SBSSQZ);
                            return !(time.Month - DateTime.Parse(p.SBSSQQ).Month == 11);
                        }).ToList();
                        if (listFilter == null || listFilter.Count == 0)
                        {
                            return;
                        }
                    }

                    switch (strChoiceJKZT)
                    {
                        case "01":
                            if (listPaymentSucess.Where(p => !p.IsEnable && strChoiceSZ == p.zsxm_dm).ToList().Any())
                            {
                                break;
                            }
                            return;
                        case "02":
                            // For 02, listFilter is replaced by all declared non-financial rows of
                            // any tax. The enterprise is skipped when it has such rows but no
                            // enabled payment for the chosen tax. With no declared rows, the empty
                            // listFilter fails the next gate, so the enterprise is skipped either
                            // way.
                            var listPaymentEnable = listPaymentSucess.Where(p => p.IsEnable && strChoiceSZ == p.zsxm_dm).ToList();
                            listFilter = listReportStatus.Where(p => p.SBZT_DM == "00" && p.CWBBLB_DM == null).ToList();
                            if (listFilter.Count > 0 && listPaymentEnable.Count == 0)
                            {
                                return;
                            }
                            break;
                    }

                    listFilter = listFilter.Where(p => !string.IsNullOrWhiteSpace(p.PZZL_DM) && (strPZZLDM.Contains(p.PZZL_DM) || p.PZZL_DM.Contains("ZL") || (!string.IsNullOrWhiteSpace(p.CWBBLB_DM) && p.CWBBLB_DM.Contains("ZL")))).ToList();
                    if (listFilter == null || listFilter.Count == 0)
                    {
                        return;
                    }
                }
                else if (!string.IsNullOrWhiteSpace(strChoiceSBZT) && !string.IsNullOrWhiteSpace(strChoiceJKZT))
                {
                    // Branch for declaration and payment state chosen, any tax. Matching
                    // non-financial rows must exist, and the payment tests then consider every
                    // payment entry whatever its tax code.
                    listFilter = listReportStatus.Where(p => p.SBZT_DM == strChoiceSBZT && p.CWBBLB_DM == null).ToList();
                    if (listFilter == null || listFilter.Count == 0)
                    {
                        return;
                    }
                    switch (strChoiceJKZT)
                    {
                        case "01":
                            if (listPaymentSucess.Where(p => !p.IsEnable).ToList().Any())
                            {
                                break;
                            }
                            return;
                        case "02":
                            // As in the first branch, an undeclared (01) search is not blocked by
                            // missing enabled payments.
                            if (strChoiceSBZT != "01" && listPaymentSucess.Where(p => p.IsEnable).ToList().Count == 0)
                            {
                                return;
                            }
                            break;
                    }

                    listFilter = listFilter.Where(p => !string.IsNullOrWhiteSpace(p.PZZL_DM) && (strPZZLDM.Contains(p.PZZL_DM) || p.PZZL_DM.Contains("ZL") || (!string.IsNullOrWhiteSpace(p.CWBBLB_DM) && p.CWBBLB_DM.Contains("ZL")))).ToList();
                    if (listFilter == null || listFilter.Count == 0)
                    {
                        return;
                    }
                }
                else if (!string.IsNullOrWhiteSpace(strChoiceSBZT) && !string.IsNullOrWhiteSpace(strChoiceSZ))
                {
                    // Branch for declaration state and tax chosen without payment state. The tax
                    // and annual-period rules are the same as above, but financial rows are not
                    // removed at this stage.
                    listFilter = listReportStatus.Where(p => p.SBZT_DM == strChoiceSBZT && (p.ZSXM_DM == strChoiceSZ.Replace("X", "") || (strChoiceSZ.Equals("ZL") && p.PZZL_DM.Contains("ZL")))).ToList();
                    if (listFilter == null || listFilter.Count == 0)
                    {
                        return;
                    }
                    if (strChoiceSZ.Contains("X"))
                    {
                        listFilter = listFilter.Where(p =>
                        {
                            var time = DateTime.Parse(p.SBSSQZ);
                            return time.Month - DateTime.Parse(p.SBSSQQ).Month == 11;
                        }).ToList();

                        if (listFilter == null || listFilter.Count == 0)
                        {
                            return;
                        }
                    }
                    else
                    {
                        listFilter = listFilter.Where(p =>
                        {
                            var time = DateTime.Parse(p.SBSSQZ);
                            return !(time.Month - DateTime.Parse(p.SBSSQQ).Month == 11);
                        }).ToList();

                        if (listFilter == null || listFilter.Count == 0)
                        {
                            return;
                        }
                    }
                    listFilter = listFilter.Where(p => !string.IsNullOrWhiteSpace(p.PZZL_DM) && (strPZZLDM.Contains(p.PZZL_DM) || p.PZZL_DM.Contains("ZL") || (!string.IsNullOrWhiteSpace(p.CWBBLB_DM) && p.CWBBLB_DM.Contains("ZL")))).ToList();
                    if (listFilter == null || listFilter.Count == 0)
                    {
                        return;
                    }
                }
                else if (!string.IsNullOrWhiteSpace(strChoiceSBZT))
                {
                    // Declaration state only: one matching row with a usable PZZL_DM is enough. A
                    // financial row counts too if its SBZT_DM matches and it passes the PZZL_DM
                    // gate.
                    listFilter = listReportStatus.Where(p => p.SBZT_DM == strChoiceSBZT).ToList();
                    listFilter = listFilter.Where(p => !string.IsNullOrWhiteSpace(p.PZZL_DM) && (strPZZLDM.Contains(p.PZZL_DM) || p.PZZL_DM.Contains("ZL") || (!string.IsNullOrWhiteSpace(p.CWBBLB_DM) && p.CWBBLB_DM.Contains("ZL")))).ToList();
                    if (listFilter == null || listFilter.Count == 0)
                    {
                        return;
                    }
                }
                else if (!string.IsNullOrWhiteSpace(strChoiceJKZT))
                {
                    // Payment state only. 01 needs any payment entry with IsEnable false.
                    listFilter = listReportStatus.Where(p => p.CWBBLB_DM == null).ToList();
                    if (listFilter == null || listFilter.Count == 0)
                    {
                        return;
                    }
                    switch (strChoiceJKZT)
                    {
                        case "01":
                            if (listPaymentSucess.Where(p => !p.IsEnable).ToList().Any())
                            {
                                break;
                            }
                            return;
                        case "02":
                            // 02 hides the enterprise only when three things hold: no enabled
                            // payment entry, no undeclared (01) non-financial row and at least one
                            // declared (00) one. An enterprise with two declared rows and nothing
                            // left to pay is hidden; one with an undeclared row stays.
                            if (!listPaymentSucess.Where(p => p.IsEnable).ToList().Any() && listReportStatus.Where(p => p.SBZT_DM == "01" && p.CWBBLB_DM == null).ToList().Count == 0 && listReportStatus.Where(p => p.SBZT_DM == "00" && p.CWBBLB_DM == null).ToList().Count > 0)
                            {
                                return;
                            }
                            break;
                    }

                    listFilter = listFilter.Where(p => !string.IsNullOrWhiteSpace(p.PZZL_DM) && (strPZZLDM.Contains(p.PZZL_DM) || p.PZZL_DM.Contains("ZL") || (!string.IsNullOrWhiteSpace(p.CWBBLB_DM) && p.CWBBLB_DM.Contains("ZL")))).ToList();
                    if (listFilter == null || listFilter.Count == 0)
                    {
                        return;
                    }
                }
                else if (!string.IsNullOrWhiteSpace(strChoiceSZ))
                {

                    // Tax item only. The match, the X-suffix annual rule and the PZZL_DM gate are
                    // the same as in the branches above.
                    listFilter = listReportStatus.Where(p => p.ZSXM_DM == strChoiceSZ.Replace("X", "") || (strChoiceSZ.Equals("ZL") && p.PZZL_DM.Contains("ZL"))).ToList();

                    if (listFilter == null || listFilter.Count == 0)
                    {
                        return;
                    }
                    if (strChoiceSZ.Contains("X"))
                    {
                        listFilter = listFilter.Where(p =>
                        {
                            var time = DateTime.Parse(p.SBSSQZ);
                            return time.Month - DateTime.Parse(p.SBSSQQ).Month == 11;
                        }).ToList();

                        if (listFilter == null || listFilter.Count == 0)
                        {
                            return;
                        }
                    }
                    else
                    {
                        listFilter = listFilter.Where(p =>
                        {
                            var time = DateTime.Parse(p.SBSSQZ);
                            return !(time.Month - DateTime.Parse(p.SBSSQQ).Month == 11);
                        }).ToList();

                        if (listFilter == null || listFilter.Count == 0)
                        {
                            return;
                        }
                    }

                    listFilter = listFilter.Where(p => !string.IsNullOrWhiteSpace(p.PZZL_DM) && (strPZZLDM.Contains(p.PZZL_DM) || p.PZZL_DM.Contains("ZL") || (!string.IsNullOrWhiteSpace(p.CWBBLB_DM) && p.CWBBLB_DM.Contains("ZL")))).ToList();
                    if (listFilter == null || listFilter.Count == 0)
                    {
                        return;
                    }
                }

                // Choosing a key with X when the server month is 7 to 12 produces no row for any
                // enterprise, because a null listReportStatus skips the whole build below.
                if (strChoiceSZ.Contains("X") && dtServer.Month > 6)
                {
                    listReportStatus = null;
                }
                if (listReportStatus != null)
                {
                    //不在季报申报月份（1、4、7、10）时，不显示季报数据（财务报表除外）
                    if (!(dtServer.Month == 1 || dtServer.Month == 4 || dtServer.Month == 7 || dtServer.Month == 10))
                    {
                        // Outside server months 1, 4, 7 and 10, rows whose end month is two after
                        // their start month are removed: April to June gives 6 − 4 = 2. Rows whose
                        // PZZL_DM contains ZL are kept whatever their span. In January a row
                        // spanning October to December gives 12 − 10 = 2 and stays.
                        listReportStatus = listReportStatus.Where(p =>
                        {
                            //如果是单税种申报季报的情况
                            var time = DateTime.Parse(p.SBSSQZ);
                            return ((time.Month - DateTime.Parse(p.SBSSQQ).Month) != 2 || (p.PZZL_DM != null && p.PZZL_DM.Contains("ZL")));
                        }).ToList();
                    }
                    // The row starts enabled and unchecked; IsEnable is recomputed once all
                    // statuses have been applied.
                    var model = new DetailsOfTheDeclarationEntity();
                    // The ID is taken before filtering finishes, but the row is added only at the
                    // end, so rejected models do not consume an ID.
                    model.ID = ListDetailsOfTheDeclaration.Count + 1;
                    model.QYSH = qyxx.QYSH;
                    model.QYMC = qyxx.QYMC;
                    model.djxh = qyxx.QYBZZD_1;
                    model.IsCheck = false;
                    model.IsEnable = true;

                    // Every status row, financial ones included, is stamped with the enterprise's
                    // djxh and QYSH and kept in ListEnterpriseReportStatus. Batch declaration and
                    // the payment-column click handler read that list later.
                    foreach (var item in listReportStatus)
                    {
                        item.djxh = qyxx.QYBZZD_1;
                        item.QYSH = qyxx.QYSH;

                        model.ListEnterpriseReportStatus.Add(item);

                        //处理合并申报
                        if (item.CWBBLB_DM != null)
                        {
                            // For a financial-report row, all ZL rows of the enterprise are
                            // scanned: those whose PZZL_DM contains N fill the year column, the
                            // rest fill the month column. A 00 row sets ✔, and a 01 row sets ✘
                            // only while no ✔ is present, so ✔ wins whatever the order. The scan
                            // repeats for each financial row and ends in the same state.
                            var listHeBing = listReportStatus.Where(p => p.PZZL_DM != null && p.PZZL_DM.Contains("ZL")).ToList();
                            // With no ZL rows, continue moves to the next status, leaving both
                            // report columns blank.
                            if (listHeBing == null || listHeBing.Count <= 0) continue;
                            foreach (var zl in listHeBing)
                            {
                                if (zl.PZZL_DM.Contains("N"))
                                {
                                    model.SumbitYearCursor = "Hand";
                                    switch (zl.SBZT_DM)
                                    {
                                        case "00":
                                            model.SumbitYear = "✔";
                                            model.SumbitYearimage = strOKPath;
                                            // The tag holds the code, the mark and an empty
                                            // payment part, so a code C with ✔ gives C_✔_. The
                                            // click handlers split it on underscores.
                                            model.PZZLDMCWBBN = zl.PZZL_DM + "_" + model.SumbitYear + "_";

                                            break;
                                        case "01":
                                            // continue moves on to the next ZL row, so an existing
                                            // ✔ is not replaced by ✘.
                                            if (model.SumbitYear == "✔") continue;
                                            model.SumbitYear = "✘";
                                            model.SumbitYearimage = strWrongPath;
                                            model.PZZLDMCWBBN = zl.PZZL_DM + "_" + model.SumbitYear + "_";
                                            break;
                                    }
                                }
                                else
                                {
                                    model.SumbitMothCursor = "Hand";
                                    switch (zl.SBZT_DM)
                                    {
                                        case "00":
                                            model.SumbitMouth = "✔";
                                            model.SumbitMothimage = strOKPath;
                                            model.PZZLDMCWBBY = zl.PZZL_DM + "_" + model.SumbitMouth + "_";
                                            break;
                                        case "01":
                                            if (model.SumbitMouth != "✔")
                                            {
                                                model.SumbitMouth = "✘";
                                                model.SumbitMothimage = strWrongPath;
                                                model.PZZLDMCWBBY = zl.PZZL_DM + "_" + model.SumbitMouth + "_";
                                            }
                                            break;
                                    }
                                }
                            }
                            // Financial rows skip the tax columns and payment matching below.
                            continue;
                        }

                        // A success entry must match the tax code and both period bounds exactly
                        // as strings. A failure entry is matched by tax code alone, so any failed
                        // payment for that tax can mark the row.
                        var modelPayment =
                            listPaymentSucess.Find(
                                p =>
                                p.zsxm_dm == item.ZSXM_DM && p.sssq_q == item.SBSSQQ && p.sssq_z == item.SBSSQZ);
                        var modelPaymentFail = listPaymentFail.Find(p => p.zsxm_dm == item.ZSXM_DM);

                        //获取主要税种申报状态信息
                        switch (item.ZSXM_DM)
                        {
                            // Each tax code fills its own column pair by the same rule. Declared
                            // (00) shows submit ✔ and payment ✘; undeclared (01) shows submit ✘
                            // and payment ◯. For declared rows, a matching success entry with
                            // IsEnable false turns payment to ✔, and one with IsEnable true leaves
                            // ✘. With no success entry, a failure entry keeps ✘; with neither,
                            // payment goes back to ◯.
                            case "10101":
                                {
                                    model.PaymentZZS = "◯";
                                    model.PaymentZZSimage = strZeroPath;
                                    switch (item.SBZT_DM)
                                    {
                                        case "00":
                                            {
                                                model.SumbitZZS = "✔";
                                                model.SumbitZZSimage = strOKPath;
                                                model.PaymentZZS = "✘";
                                                model.PaymentZZSimage = strWrongPath;
                                            }
                                            break;
                                        case "01":
                                            {
                                                model.SumbitZZS = "✘";
                                                model.SumbitZZSimage = strWrongPath;
                                                model.PaymentZZS = "◯";
                                                model.PaymentZZSimage = strZeroPath;
                                            }
                                            break;
                                    }

                                    // Hand cursors mark the cells as clickable. The branch below
                                    // clears the payment cursor when a declared row has no payment
                                    // record.
                                    model.SumbitZZSCursor = "Hand";
                                    model.PaymentZZSCursor = "Hand";

                                    // An SBZT_DM other than 00 or 01 leaves the submit mark unset
                                    // and the payment mark at ◯.
                                    if (item.SBZT_DM == "00")
                                    {
                                        if (modelPayment != null)
                                        {
                                            if (!modelPayment.IsEnable)
                                            {
                                                model.PaymentZZS = "✔";
                                                model.PaymentZZSimage = strOKPath;
                                            }
                                        }
                                        else if (modelPaymentFail != null)
                                        {
                                            model.PaymentZZS = "✘";
                                            model.PaymentZZSimage = strWrongPath;
                                        }
                                        else
                                        {
                                            model.PaymentZZSCursor = "";
                                            model.PaymentZZS = "◯";
                                            model.PaymentZZSimage = strZeroPath;
                                        }
                                    }

                                    // The tag joins code, submit mark and payment mark with
                                    // underscores, for example C_✔_✘. PaymentButtonLeftButtonDown
                                    // splits it into three parts.
                                    model.PZZLDMZZS = item.PZZL_DM + "_" + model.SumbitZZS + "_" + model.PaymentZZS;
                                }
                                break;
                            case "10104":
                                {
                                    // Code 10104 over an annual span (end month minus start month
                                    // equals 11) fills the HSQJ columns, and only in server months
                                    // 1 to 6; from July on it fills nothing. Either way the break
                                    // leaves the switch, so annual 10104 rows never touch the SDS
                                    // columns.
                                    if (DateTime.Parse(item.SBSSQZ).Month - DateTime.Parse(item.SBSSQQ).Month == 11)
                                    {
                                        if (dtServer.Month <= 6)
                                        {
                                            model.PaymentHSQJ = "◯";
                                            model.PaymentHSQJimage = strZeroPath;

                                            switch (item.SBZT_DM)
                                            {
                                                case "00":
                                                    {
                                                        model.SumbitHSQJ = "✔";
                                                        model.SumbitHSQJimage = strOKPath;
                                                        model.PaymentHSQJ = "✘";
                                                        model.PaymentHSQJimage = strWrongPath;
                                                    }
                                                    break;
                                                case "01":
                                                    {
                                                        model.SumbitHSQJ = "✘";
                                                        model.SumbitHSQJimage = strWrongPath;
                                                        model.PaymentHSQJ = "◯";
                                                        model.PaymentHSQJimage = strZeroPath;
                                                    }
                                                    break;
                                            }

                                            model.PaymentHSQJCursor = "Hand";
                                            model.SumbitHSQJCursor = "Hand";

                                            // Payment resolution for the HSQJ pair follows the
                                            // same success, failure and neither order as the other
                                            // taxes.
                                            if (item.SBZT_DM == "00")
                                            {
                                                if (modelPayment != null)
                                                {
                                                    if (!modelPayment.IsEnable)
                                                    {
                                                        model.PaymentHSQJ = "✔";
                                                        model.PaymentHSQJimage = strOKPath;
                                                    }
                                                }
                                                else if (modelPaymentFail != null)
                                                {
                                                    model.PaymentHSQJ = "✘";
                                                    model.PaymentHSQJimage = strWrongPath;
                                                }
                                                else
                                                {
                                                    model.SumbitHSQJCursor = "";
                                                    model.PaymentHSQJ = "◯";
                                                    model.PaymentHSQJimage = strZeroPath;
                                                }
                                            }

                                            model.PZZLDMHSQJ = item.PZZL_DM + "_" + model.SumbitHSQJ + "_" + model.PaymentHSQJ;
                                        }
                                        break;
                                    }

                                    // Non-annual 10104 rows fill the SDS columns, which the export
                                    // writes under 所得税(月季报).
                                    model.PaymentSDS = "◯";
                                    model.PaymentSDSimage = strZeroPath;
                                    switch (item.SBZT_DM)
                                    {
                                        case "00":
                                            {
                                                model.SumbitSDS = "✔";
                                                model.SumbitSDSimage = strOKPath;
                                                model.PaymentSDS = "✘";
                                                model.PaymentSDSimage = strWrongPath;
                                            }
                                            break;
                                        case "01":
                                            {
                                                model.SumbitSDS = "✘";
                                                model.SumbitSDSimage = strWrongPath;
                                                model.PaymentSDS = "◯";
                                                model.PaymentSDSimage = strZeroPath;
                                            }
                                            break;
                                    }

                                    model.SumbitSDSCursor = "Hand";
                                    model.PaymentSDSCursor = "Hand";

                                    if (item.SBZT_DM == "00")
                                    {
                                        if (modelPayment != null)
                                        {
                                            if (!modelPayment.IsEnable)
                                            {
                                                model.PaymentSDS = "✔";
                                                model.PaymentSDSimage = strOKPath;
                                            }
                                        }
                                        else if (modelPaymentFail != null)
                                        {
                                            model.PaymentSDS = "✘";
                                            model.PaymentSDSimage = strWrongPath;
                                        }
                                        else
                                        {
                                            model.PaymentSDSCursor = "";
                                            model.PaymentSDS = "◯";
                                            model.PaymentSDSimage = strZeroPath;
                                        }
                                    }

                                    // A later non-annual 10104 row for the same enterprise
                                    // overwrites these SDS marks and this tag, so the last such
                                    // row in listReportStatus decides what is shown.
                                    model.PZZLDMSDS = item.PZZL_DM + "_" + model.SumbitSDS + "_" + model.PaymentSDS;
                                }
                                break;
                            // 10102 fills the XFS columns, which the export writes under 消费税.
                            case "10102":
                                {
                                    model.PaymentXFS = "◯";
                                    model.PaymentXFSimage = strZeroPath;
                                    switch (item.SBZT_DM)
                                    {
                                        case "00":
                                            {
                                                model.SumbitXFS = "✔";
                                                model.SumbitXFSimage = strOKPath;
                                                model.PaymentXFS = "✘";
                                                model.PaymentXFSimage = strWrongPath;
                                            }
                                            break;
                                        case "01":
                                            {
                                                model.SumbitXFS = "✘";
                                                model.SumbitXFSimage = strWrongPath;
                                                model.PaymentXFS = "◯";
                                                model.PaymentXFSimage = strZeroPath;
                                            }
                                            break;
                                    }

                                    // The XFS payment cell gets a hand cursor only when payment
                                    // becomes ✔ through a success entry with IsEnable false, or ✘
                                    // through a failure entry. The submit cell always gets one.
                                    model.SumbitXFSCursor = "Hand";

                                    if (item.SBZT_DM == "00")
                                    {
                                        if (modelPayment != null)
                                        {
                                            if (!modelPayment.IsEnable)
                                            {
                                                model.PaymentXFSCursor = "Hand";
                                                model.PaymentXFS = "✔";
                                                model.PaymentXFSimage = strOKPath;
                                            }
                                        }
                                        else if (modelPaymentFail != null)
                                        {
                                            model.PaymentXFSCursor = "Hand";
                                            model.PaymentXFS = "✘";
                                            model.PaymentXFSimage = strWrongPath;
                                        }
                                        else
                                        {
                                            model.PaymentXFSCursor = "";
                                            model.PaymentXFS = "◯";
                                            model.PaymentXFSimage = strZeroPath;
                                        }
                                    }

                                    model.PZZLDMXFS = item.PZZL_DM + "_" + model.SumbitXFS + "_" + model.PaymentXFS;
                                }
                                break;
                            // 30217 fills the WHSYJSF columns, which the export writes under
                            // 文化事业建设费.
                            case "30217":
                                {
                                    model.PaymentWHSYJSF = "◯";
                                    model.PaymentWHSYJSFimage = strZeroPath;
                                    switch (item.SBZT_DM)
                                    {
                                        case "00":
                                            {
                                                model.SumbitWHSYJSF = "✔";
                                                model.SumbitWHSYJSFimage = strOKPath;
                                                model.PaymentWHSYJSF = "✘";
                                                model.PaymentWHSYJSFimage = strWrongPath;
                                            }
                                            break;
                                        case "01":
                                            {
                                                model.SumbitWHSYJSF = "✘";
                                                model.SumbitWHSYJSFimage = strWrongPath;
                                                model.PaymentWHSYJSF = "◯";
                                                model.PaymentWHSYJSFimage = strZeroPath;
                                            }
                                            break;
                                    }

                                    model.PaymentWHSYJSFCursor = "Hand";
                                    model.SumbitWHSYJSFCursor = "Hand";

                                    if (item.SBZT_DM == "00")
                                    {
                                        if (modelPayment != null)
                                        {
                                            if (!modelPayment.IsEnable)
                                            {
                                                model.PaymentWHSYJSF = "✔";
                                                model.PaymentWHSYJSFimage = strOKPath;
                                            }
                                        }
                                        else if (modelPaymentFail != null)
                                        {
                                            model.PaymentWHSYJSF = "✘";
                                            model.PaymentWHSYJSFimage = strWrongPath;
                                        }
                                        else
                                        {
                                            model.SumbitWHSYJSFCursor = "";
                                            model.PaymentWHSYJSF = "◯";
                                            model.PaymentWHSYJSFimage = strZeroPath;
                                        }
                                    }

                                    model.PZZLDMWHSJSF = item.PZZL_DM + "_" + model.SumbitWHSYJSF + "_" + model.PaymentWHSYJSF;
                                }
                                break;
                            // 10109 fills the FJS columns. DetailsOfTheDeclarationPayment has no
                            // case for this code, so a batch payment leaves PaymentFJS as it is.
                            case "10109":
                                {
                                    model.PaymentFJS = "◯";
                                    model.PaymentFJSimage = strZeroPath;
                                    switch (item.SBZT_DM)
                                    {
                                        case "00":
                                            {
                                                model.SumbitFJS = "✔";
                                                model.SumbitFJSimage = strOKPath;
                                                model.PaymentFJS = "✘";
                                                model.PaymentFJSimage = strWrongPath;
                                            }
                                            break;
                                        case "01":
                                            {
                                                model.SumbitFJS = "✘";
                                                model.SumbitFJSimage = strWrongPath;
                                                model.PaymentFJS = "◯";
                                                model.PaymentFJSimage = strZeroPath;
                                            }
                                            break;
                                    }

                                    model.SumbitFJSCursor = "Hand";
                                    model.PaymentFJSCursor = "Hand";

                                    if (item.SBZT_DM == "00")
                                    {
                                        if (modelPayment != null)
                                        {
                                            if (!modelPayment.IsEnable)
                                            {
                                                model.PaymentFJS = "✔";
                                                model.PaymentFJSimage = strOKPath;
                                            }
                                        }
                                        else if (modelPaymentFail != null)
                                        {
                                            model.PaymentFJS = "✘";
                                            model.PaymentFJSimage = strWrongPath;
                                        }
                                        else
                                        {
                                            model.PaymentFJSCursor = "";
                                            model.PaymentFJS = "◯";
                                            model.PaymentFJSimage = strZeroPath;
                                        }
                                    }

                                    model.PZZLDMFJS = item.PZZL_DM + "_" + model.SumbitFJS + "_" + model.PaymentFJS;
                                }
                                break;
                        }

                        //允许申报但未缴款
                        if (string.IsNullOrWhiteSpace(strChoiceJKZT) || modelPayment != null)
                        {
                            // Only a matched success entry is attached to the row. It is filled
                            // with the enterprise and voucher data that
                            // DetailsOfTheDeclarationPayment sends to Common.PaymentLoad.
                            if (modelPayment != null)
                            {
                                modelPayment.Nsrsbh = qyxx.QYSH;
                                modelPayment.Nsrmc = qyxx.QYMC;
                                modelPayment.pzzl_dm = item.PZZL_DM;
                                modelPayment.PZZLMC = item.PZZL_MC;
                                modelPayment.djxh = qyxx.QYBZZD_1;
                                modelPayment.sfxyh = qyxx.BYZD_3;
                                if (modelPayment != null)
                                {
                                    switch (strChoiceJKZT)
                                    {
                                        // With 01 only entries with IsEnable false are attached,
                                        // with 02 only those with IsEnable true; continue skips
                                        // the add. With no payment filter, every match is
                                        // attached.
                                        case "01":
                                            if (!modelPayment.IsEnable)
                                            {
                                            }
                                            else
                                            {
                                                continue;
                                            }
                                            break;
                                        case "02":
                                            if (modelPayment.IsEnable)
                                            {
                                            }
                                            else
                                            {
                                                continue;
                                            }
                                            break;
                                    }
                                }
                                model.ListPayment.Add(modelPayment);
                            }
                        }
                    }
                    //过滤财务报表数据
                    listReportStatus = listReportStatus.Where(p => p.CWBBLB_DM == null).ToList();
                    // The row can be checked for batch actions only if it has a non-financial
                    // status and at least one public property whose value prints as ✘. Reflection
                    // walks the properties and stops at the first ✘, so a row showing only ✔ and ◯
                    // stays disabled.
                    model.IsEnable = false;
                    if (listReportStatus != null && listReportStatus.Count > 0)
                    {
                        foreach (PropertyInfo propertyInfo in model.GetType().GetProperties())
                        {
                            if (propertyInfo.GetValue(model, null) != null && propertyInfo.GetValue(model, null).ToString() == "✘")
                            {
                                model.IsEnable = true;
                                break;
                            }
                        }
                    }

                    //排除申报查询情况

                    bool bAllSumbit = true;
                    // With a tax chosen, the row is kept only if that tax's submit column holds a
                    // mark other than ◯; for ZL, either the year or the month column is enough.
                    // Keys not listed here, such as ones with an X suffix, pass this step.
                    if (!string.IsNullOrWhiteSpace(strChoiceSZ))
                    {
                        switch (strChoiceSZ)
                        {
                            case "10101":
                                {
                                    if (!string.IsNullOrWhiteSpace(model.SumbitZZS) && !model.SumbitZZS.Equals("◯"))
                                    {
                                        break;
                                    }
                                    bAllSumbit = false;
                                }
                                break;
                            case "10109":
                                {
                                    if (!string.IsNullOrWhiteSpace(model.SumbitFJS) && !model.SumbitFJS.Equals("◯"))
                                    {
                                        break;
                                    }
                                    bAllSumbit = false;
                                }
                                break;
                            case "30217":
                                {
                                    if (!string.IsNullOrWhiteSpace(model.SumbitWHSYJSF) && !model.SumbitWHSYJSF.Equals("◯"))
                                    {
                                        break;
                                    }
                                    bAllSumbit = false;
                                }
                                break;
                            case "10104":
                                {
                                    if (!string.IsNullOrWhiteSpace(model.SumbitSDS) && !model.SumbitSDS.Equals("◯"))
                                    {
                                        break;
                                    }
                                    bAllSumbit = false;
                                }
                                break;
                            case "10102":
                                {
                                    if (!string.IsNullOrWhiteSpace(model.SumbitXFS) && !model.SumbitXFS.Equals("◯"))
                                    {
                                        break;
                                    }
                                    bAllSumbit = false;
                                }
                                break;
                            case "ZL":
                                {
                                    if (string.IsNullOrWhiteSpace(model.SumbitYear) || model.SumbitYear.Equals("◯"))
                                    {
                                        if (string.IsNullOrWhiteSpace(model.SumbitMouth) || model.SumbitMouth.Equals("◯"))
                                        {
                                            bAllSumbit = false;
                                        }
                                    }
                                }
                                break;
                        }
                    }

                    // When a declaration or payment state is also chosen, the per-tax check runs
                    // again. With no tax chosen, or an unlisted key, the default case applies the
                    // broader tests.
                    if (bAllSumbit)
                    {
                        //零申报_未缴款  排除逻辑  如果已选择  申报状态 和 缴款状态 并且两天件为空的情况
                        if (!string.IsNullOrWhiteSpace(strChoiceSBZT) || !string.IsNullOrWhiteSpace(strChoiceJKZT))
                        {
                            //两个都要相符 用户选择哪样的业务都存在  假如用户选择的是  申报状态 00 缴款状态 02
                            switch (strChoiceSZ)
                            {
                                case "10101":
                                    {
                                        if (!string.IsNullOrWhiteSpace(model.SumbitZZS) && !model.SumbitZZS.Equals("◯"))
                                        {
                                            break;
                                        }
                                        bAllSumbit = false;
                                    }
                                    break;
                                case "10109":
                                    {
                                        if (!string.IsNullOrWhiteSpace(model.SumbitFJS) && !model.SumbitFJS.Equals("◯"))
                                        {
                                            break;
                                        }
                                        bAllSumbit = false;
                                    }
                                    break;
                                case "30217":
                                    {
                                        if (!string.IsNullOrWhiteSpace(model.SumbitWHSYJSF) && !model.SumbitWHSYJSF.Equals("◯"))
                                        {
                                            break;
                                        }
                                        bAllSumbit = false;
                                    }
                                    break;
                                case "10104":
                                    {
                                        if (!string.IsNullOrWhiteSpace(model.SumbitSDS) && !model.SumbitSDS.Equals("◯"))
                                        {
                                            break;
                                        }
                                        bAllSumbit = false;
                                    }
                                    break;
                                case "10102":
                                    {
                                        if (!string.IsNullOrWhiteSpace(model.SumbitXFS) && !model.SumbitXFS.Equals("◯"))
                                        {
                                            break;
                                        }
                                        bAllSumbit = false;
                                    }
                                    break;
                                case "ZL":
                                    {
                                        // For ZL, a filled year column or a filled month column
                                        // keeps the row.
                                        if (!string.IsNullOrWhiteSpace(model.SumbitYear) && !model.SumbitYear.Equals("◯") || !string.IsNullOrWhiteSpace(model.SumbitMouth) && !model.SumbitMouth.Equals("◯"))
                                        {
                                            break;
                                        }
                                        bAllSumbit = false;
                                    }
                                    break;
                                default:
                                    // Declaration state chosen: at least one of the seven submit
                                    // columns must hold a mark other than ◯. Otherwise no status
                                    // row filled any column and the row is dropped.
                                    if (!string.IsNullOrWhiteSpace(strChoiceSBZT))
                                    {
                                        if (!string.IsNullOrWhiteSpace(model.SumbitZZS) && !model.SumbitZZS.Equals("◯") || !string.IsNullOrWhiteSpace(model.SumbitFJS) && !model.SumbitFJS.Equals("◯")
                                            || !string.IsNullOrWhiteSpace(model.SumbitSDS) && !model.SumbitSDS.Equals("◯") || !string.IsNullOrWhiteSpace(model.SumbitXFS) &&
                                            !model.SumbitXFS.Equals("◯") || !string.IsNullOrWhiteSpace(model.SumbitYear) && !model.SumbitYear.Equals("◯") || !string.IsNullOrWhiteSpace(model.SumbitMouth) &&
                                            !model.SumbitMouth.Equals("◯") || !string.IsNullOrWhiteSpace(model.SumbitWHSYJSF) && !model.SumbitWHSYJSF.Equals("◯")
                                            )
                                        {

                                        }
                                        else
                                        {
                                            bAllSumbit = false;
                                        }
                                    }

                                    // Payment state chosen: at least one of the five tax submit
                                    // columns must be filled. The financial-report year and month
                                    // columns do not count here.
                                    if (bAllSumbit && !string.IsNullOrWhiteSpace(strChoiceJKZT))
                                    {
                                        if (string.IsNullOrWhiteSpace(model.SumbitFJS) || model.SumbitFJS.Equals("◯"))
                                        {
                                            if (string.IsNullOrWhiteSpace(model.SumbitSDS) || model.SumbitSDS.Equals("◯"))
                                            {
                                                if (string.IsNullOrWhiteSpace(model.SumbitWHSYJSF) || model.SumbitWHSYJSF.Equals("◯"))
                                                {
                                                    if (string.IsNullOrWhiteSpace(model.SumbitXFS) || model.SumbitXFS.Equals("◯"))
                                                    {
                                                        if (string.IsNullOrWhiteSpace(model.SumbitZZS) || model.SumbitZZS.Equals("◯"))
                                                        {
                                                            bAllSumbit = false;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    break;
                            }
                        }
                    }

                    if (bAllSumbit)
                    {
                        // The row reaches the grid only after every test above.
                        ListDetailsOfTheDeclaration.Add(model);
                    }
                }
                // Scrolling to the newest row after each enterprise keeps the latest result in
                // view while the query runs. This is reached only when the lambda did not return
                // early.
                if (ListDetailsOfTheDeclaration != null && ListDetailsOfTheDeclaration.Count > 0)
                {
                    ReportDataGrid.ScrollIntoView(ListDetailsOfTheDeclaration[ListDetailsOfTheDeclaration.Count - 1], null);
                }
            }));
        }

        /// <summary>
        /// 数据批量申报
        /// </summary>
        private void DetailsOfTheDeclarationSumbit(List<DetailsOfTheDeclarationEntity> ListDetailsOfTheDeclarationTemp)
        {
            // Runs on the worker thread started by Btsumbit_Click. For every checked row it calls,
            // on the UI thread, one helper per status chosen by PZZL_DM. It gathers every
            // non-success message and finally shows either the combined errors or one success
            // alert.
            try
            {
                string Message = "";

                Dispatcher.Invoke((Action)(() =>
                {
                    ReportDataGrid.IsEnabled = false;
                    BtQuery.IsEnabled = false;
                }));

                Load.loading(1, 100);

                // Each row is handled in its own Dispatcher.Invoke, so the progress window can
                // update between rows. Progress goes from 1/100 through i+1 of the row count to
                // 1/1.
                for (int i = 0; i < ListDetailsOfTheDeclarationTemp.Count; i++)
                {
                    var details = ListDetailsOfTheDeclarationTemp[i];
                    Dispatcher.Invoke((Action)(() =>
                    {
                        var listQyxxSumbit = new List<US_QYXXEntity>();
                        // A row without a status list is skipped without a message.
                        if (details.ListEnterpriseReportStatus == null)
                        {
                            return;
                        }
                        foreach (var status in details.ListEnterpriseReportStatus)
                        {
                            listQyxxSumbit.Clear();
                            // The helpers receive a one-element list rebuilt for each status,
                            // carrying QYSH, djxh and the PZZL_DM in QYBZZD_10.
                            listQyxxSumbit.Add(new US_QYXXEntity { QYSH = status.QYSH, QYBZZD_1 = status.djxh, QYBZZD_10 = status.PZZL_DM });

                            //按凭证种类进行0申报
                            Dictionary<string, Dictionary<string, string>> dicResult = null;
                            // Only four voucher codes have a helper. Any other code, financial
                            // rows included, leaves dicResult null and the status is skipped.
                            switch (status.PZZL_DM)
                            {
                                case "BDA0610611":
                                    dicResult = CommonSmallHelper.GetSB(listQyxxSumbit);
                                    break;
                                case "BDA0610606":
                                    dicResult = CommonSmallHelper.GetSBZZS(listQyxxSumbit);
                                    break;
                                case "BDA0610756":
                                    dicResult = CommonSDSJBHelp.GetSDSJBASubmit(listQyxxSumbit);
                                    break;
                                case "BDA0610764":
                                    dicResult = CommonSDSJBHelp.GetSDSJBBSubmit(listQyxxSumbit);
                                    break;
                            }
                            if (dicResult == null)
                            {
                                continue;
                            }

                            // The result maps a key to inner message pairs. The first inner value
                            // containing 成功 sets PaymentZZS to ✔ and stops that inner loop. Values
                            // met before it are appended to Message as key, inner key and value,
                            // so a success after an error still ends in the error alert.
                            foreach (var result in dicResult)
                            {
                                foreach (var resultItem in result.Value)
                                {
                                    if (resultItem.Value.Contains("成功"))
                                    {
                                        details.PaymentZZS = "✔";
                                        break;
                                    }
                                    Message += result.Key + resultItem.Key + resultItem.Value + Environment.NewLine;
                                }
                            }
                        }
                    }));

                    Load.loading(i + 1, ListDetailsOfTheDeclarationTemp.Count, 20);
                }
                Load.loading(1, 1);
                Dispatcher.Invoke((Action)(() =>
                {
                    // Rebinding makes the grid redraw the changed marks.
                    ReportDataGrid.ItemsSource = null;
                    ReportDataGrid.ItemsSource = ListDetailsOfTheDeclaration;
                    if (!string.IsNullOrEmpty(Message))
                    {
                        // Any collected text is shown under 错误; an empty Message counts as overall
                        // success.
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowAlert, Message, "错误");
                    }
                    else
                    {
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowAlert, "申报成功！", "温馨提示");
                    }
                    ReportDataGrid.IsEnabled = true;
                    BtQuery.IsEnabled = true;
                }));
            }
            catch (Exception ex)
            {
                Dispatcher.Invoke((Action)(() =>
                {
                    Load.Close();
                    ReportDataGrid.IsEnabled = true;
                    BtQuery.IsEnabled = true;
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowAlert, ex.Message, "错误");
                }));
            }
        }

        /// <summary>
        /// 数据批量缴款
        /// </summary>
        private void DetailsOfTheDeclarationPayment(List<DetailsOfTheDeclarationEntity> ListDetailsOfTheDeclarationTemp)
        {
            // Batch payment on the worker thread started by BtPayment_Click. For each selected row
            // it sends every attached PaymentEntity to Common.PaymentLoad. An empty result counts
            // as success; any other result is collected with the entry's Nsrsbh in front.
            try
            {
                Dispatcher.Invoke((Action)(() =>
                {
                    ReportDataGrid.IsEnabled = false;
                    BtQuery.IsEnabled = false;
                }));
                var dtNow = Common.GetServerDataTime().ToString("yyyy-MM-dd");

                string Messge = "";

                Load.loading(1, 100);

                for (int i = 0; i < ListDetailsOfTheDeclarationTemp.Count; i++)
                {
                    var details = ListDetailsOfTheDeclarationTemp[i];
                    Dispatcher.Invoke((Action)(() =>
                    {
                        // Rows without a payment list are skipped, so they neither fail nor
                        // change.
                        if (details.ListPayment == null)
                        {
                            return;
                        }
                        foreach (var payment in details.ListPayment)
                        {
                            string result = Common.PaymentLoad(payment.djxh, payment.yzpzxh, payment.sfxyh, payment.zsxh);
                            // Success changes the row's payment mark for 10101, 10104, 10102 and
                            // 30217. Other codes, 10109 included, change no column.
                            if (string.IsNullOrEmpty(result))
                            {
                                //缴款成功，更新对应税种的缴款状态
                                switch (payment.zsxm_dm)
                                {
                                    case "10101":
                                        details.PaymentZZS = "✔";
                                        break;
                                    case "10104":
                                        details.PaymentSDS = "✔";
                                        break;
                                    case "10102":
                                        details.PaymentXFS = "✔";
                                        break;
                                    case "30217":
                                        details.PaymentWHSYJSF = "✔";
                                        break;
                                }
                                continue;
                            }
                            // Messages are joined without a separator: tax number A with result r
                            // gives A:r, directly followed by the next failure.
                            Messge += payment.Nsrsbh + ":" + result;
                        }
                    }));

                    Load.loading(i + 1, ListDetailsOfTheDeclarationTemp.Count);
                }
                Load.loading(1, 1);
                Dispatcher.Invoke((Action)(() =>
                {
                    // After payment the grid is bound to the processed rows only, not to
                    // ListDetailsOfTheDeclaration, so unselected rows disappear until the next
                    // query.
                    ReportDataGrid.ItemsSource = null;
                    ReportDataGrid.ItemsSource = ListDetailsOfTheDeclarationTemp;
                    if (!string.IsNullOrEmpty(Messge))
                    {
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowAlert, Messge, "错误");
                    }
                    else
                    {
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowAlert, "缴款成功！", "温馨提示");
                    }
                    ReportDataGrid.IsEnabled = true;
                    BtQuery.IsEnabled = true;

                    // The usage record is written on the success path only, even when some
                    // payments failed.
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>缴款信息管理>缴款管理>缴款-批量缴款", App.SelectedQYXX.QYSH, "true", Name);
                }));
            }
            catch (Exception ex)
            {
                Dispatcher.Invoke((Action)(() =>
                {
                    Load.Close();
                    ReportDataGrid.IsEnabled = true;
                    BtQuery.IsEnabled = true;
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowAlert, ex.Message, "错误");
                }));
            }
        }

        #endregion

        #region 事件

        /// <summary>
        /// 查询事件
        /// </summary>
        private void BtQuery_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // GetLoading passes its exceptions on; they are shown here as an alert.
                GetLoading();
            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowAlert, ex.Message, "错误");
            }
        }

        /// <summary>
        /// 加载信息
        /// </summary>
        private void GetLoading()
        {
            // Runs on the UI thread. It clears the grid, then checks that ListQyxx has at least
            // one enterprise matching the name and type filters, alerting and returning when not.
            // Only then does it start DetailsPayAndSumbitQuery, which applies these filters again
            // to Common.dicCompanylistStatus; entitys serves only this check.
            try
            {
                //查询清空
                ListDetailsOfTheDeclaration.Clear();
                // Clearing first means a rejected search leaves an empty grid rather than the
                // previous results.
                ReportDataGrid.ItemsSource = null;
                ReportDataGrid.ItemsSource = ListDetailsOfTheDeclaration;

                //判断这家企业是否有已添加的客户
                if (ListQyxx == null || ListQyxx.Count == 0)
                {
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowAlert, "查询失败，当前没有客户，请先添加客户！", "温馨提示");
                    return;
                }
                var entitys = new List<US_QYXXEntity>();

                if (!string.IsNullOrWhiteSpace(tbqymc.Text)) //输入的不为空
                {
                    // Name or tax-number search uses the same Contains rule as the worker. An
                    // enterprise accepted here is also matched there, provided it exists in the
                    // shared status map.
                    entitys =
                    ListQyxx.
                    Where(p => (p.QYMC != null && p.QYMC.Contains(tbqymc.Text.Trim())) || (p.QYSH != null && p.QYSH.Contains(tbqymc.Text.Trim())))
                    .ToList();
                    if (entitys == null || entitys.Count == 0)
                    {
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowAlert, "您当前输入的企业名称或税号不存在，请核对后再试！", "温馨提示");
                        return;
                    }
                }
                else
                {
                    entitys = ListQyxx;
                }

                // Type filter compares the trimmed QYBZZD_2 with the selected key; index 0 keeps
                // every enterprise.
                if (cbtype.SelectedIndex != 0)  //纳税人类型
                {
                    entitys = entitys.Where(p => p.QYBZZD_2.Trim() == (cbtype.SelectedValue as string).Trim()).ToList();
                }
                if (entitys == null || entitys.Count == 0)
                {
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowAlert, "查询失败，无此条件的企业，请核对后再试！！", "温馨提示");
                    return;
                }

                // IsBackground lets the process exit without waiting for the query thread.
                new Thread(() => DetailsPayAndSumbitQuery()) { IsBackground = true }.Start();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region datagird
        /// <summary>
        /// CheckAll 全选
        /// </summary>
        private void CheckAll_Click(object sender, RoutedEventArgs e)
        {
            // Header check-box handler. On the first click the sender is registered under the name
            // CheckAll, so CheckBox_Click can find it later through FindName. Then every enabled
            // row currently in the grid takes the header's IsChecked value, and disabled rows keep
            // theirs.
            try
            {
                CheckBox chk = sender as CheckBox;
                if (chk != null)
                {
                    CheckBox checkAll = FindName("CheckAll") as CheckBox;
                    if (checkAll == null)
                    {
                        RegisterName("CheckAll", chk);
                    }
                    List<DetailsOfTheDeclarationEntity> list = ReportDataGrid.Items.OfType<DetailsOfTheDeclarationEntity>().ToList();
                    if (list != null)
                    {
                        list = list.Where(p => p.IsEnable).ToList();
                        if (list.Count > 0)
                        {
                            foreach (var item in list)
                            {
                                if (item.IsEnable)
                                {
                                    item.IsCheck = chk.IsChecked;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowAlert, ex.Message, "错误");
            }
        }

        /// <summary>
        /// CheckBox 选中
        /// </summary>
        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                // Recomputes the header state after a row click: it is checked unless some enabled
                // row has IsCheck false. Rows with a null IsCheck do not clear it. Until the
                // header has been clicked once, FindName returns null and nothing changes.
                CheckBox checkAll = FindName("CheckAll") as CheckBox;
                if (checkAll != null)
                {
                    checkAll.IsChecked = true;
                    if (ListDetailsOfTheDeclaration.FirstOrDefault(p => p.IsCheck.HasValue && !p.IsCheck.Value && p.IsEnable) != null)
                    {
                        checkAll.IsChecked = false;
                    }
                }
            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowAlert, ex.Message, "错误");
            }
        }
        #endregion
        /// <summary>
        /// 批量申报事件
        /// </summary>
        private void Btsumbit_Click(object sender, RoutedEventArgs e)
        {
            //判断申报状态
            try
            {
                //取出已被选中的明细
                var ListDetailsOfTheDeclarationTemp = ListDetailsOfTheDeclaration.Where(p => p.IsCheck != null && (bool)p.IsCheck && p.IsEnable).ToList();
                // Selection comes from ListDetailsOfTheDeclaration and keeps rows that are both
                // checked and enabled.
                if (ListDetailsOfTheDeclarationTemp == null || ListDetailsOfTheDeclarationTemp.Count == 0)
                {
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowAlert, "没有获取到有效的0申报数据！", "错误");
                    return;
                }
                // The batch is allowed only if some selected row has an undeclared (01) status for
                // 10101 or 10104. The helpers then run for every status of every selected row
                // whose PZZL_DM has a helper.
                bool bIS0Sb = false;
                foreach (var item in ListDetailsOfTheDeclarationTemp)
                {
                    if (item.ListEnterpriseReportStatus.Count == 0) continue;
                    if (item.ListEnterpriseReportStatus.Find(p => p.SBZT_DM == "01" && (p.ZSXM_DM == "10101" || p.ZSXM_DM == "10104")) != null)
                    {
                        bIS0Sb = true;
                        break;
                    }
                }
                if (!bIS0Sb)
                {
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowAlert, "没有获取到有效的0申报数据！", "错误");
                    return;
                }
                // Cancelling the confirmation returns without starting a thread or showing
                // progress.
                bool flag = Common.ExecuteShowMsgBox("尊敬的纳税人，批量0申报只能申报增值税和所得税，您是否要进行批量0申报？", "温馨提示", "确认", "取消");
                if (flag)
                {
                    // The worker reports progress through Load; the new window is assigned to that
                    // field on this thread right after the thread starts.
                    new Thread(() => DetailsOfTheDeclarationSumbit(ListDetailsOfTheDeclarationTemp)) { IsBackground = true }.Start();
                    Load = new ReportLoadingWindow("正在进行批量0申报操作，请稍后");
                    Load.Show();
                }
            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowAlert, ex.Message, "错误");
            }
        }

        /// <summary>
        /// 批量缴款事件
        /// </summary>
        private void BtPayment_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Unlike batch declaration, candidates come from the grid's current items, then
                // are narrowed to checked and enabled rows. A row with an empty ListPayment is
                // accepted but triggers no payment call.
                List<DetailsOfTheDeclarationEntity> ListDetailsOfTheDeclarationTemp = ReportDataGrid.Items.OfType<DetailsOfTheDeclarationEntity>().ToList();
                if (ListDetailsOfTheDeclarationTemp == null || ListDetailsOfTheDeclarationTemp.Count == 0)
                {
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowAlert, "无可以进行扣款的数据！", "错误");
                    return;
                }

                //取出已被选中的明细
                ListDetailsOfTheDeclarationTemp = ListDetailsOfTheDeclarationTemp.Where(p => p.IsCheck != null && (bool)p.IsCheck && p.IsEnable).ToList();
                if (ListDetailsOfTheDeclarationTemp == null || ListDetailsOfTheDeclarationTemp.Count == 0)
                {
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowAlert, "无可以进行扣款的数据！", "错误");
                    return;
                }

                bool flag = Common.ExecuteShowMsgBox("确认是否进行批量缴款？", "温馨提示", "确认", "取消");
                if (!flag)
                {
                    return;
                }
                // The same Load field serves as progress window here; the worker closes it in its
                // catch on failure.
                new Thread(() => DetailsOfTheDeclarationPayment(ListDetailsOfTheDeclarationTemp)) { IsBackground = true }.Start();
                Load = new ReportLoadingWindow("正在进行批量扣款操作，请稍后");
                Load.Show();

            }
            catch (Exception ExC)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowAlert, ExC.Message, "错误");
            }
        }

        /// <summary>
        /// 申报数据
        /// </summary>
        private void SumbitButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The button's content is the submit mark and its tag carries the code. The
                // selected grid row supplies djxh; with no selected row, the djxh access throws
                // and the catch shows the message.
                var btn = sender as Button;
                var model = ReportDataGrid.SelectedItem as DetailsOfTheDeclarationEntity;
                if (btn != null)
                {
                    string pzzldm = btn.Tag as String;
                    switch (btn.Content.ToString())
                    {
                        case "✔":
                            if (!string.IsNullOrWhiteSpace(pzzldm))
                            {
                                // Both marks are stripped from the tag before the ZL test, and one
                                // of two fixed page ids is chosen by it.
                                pzzldm = pzzldm.Replace("✔", "").Replace("✘", "");
                                if (pzzldm.Contains("ZL"))
                                {
                                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowWebBrower, model.djxh,
                                                               "8ff9e11a78a0470390bb2e383e803371");
                                }
                                else
                                {
                                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowWebBrower, model.djxh,
                                                                "d15daf3088e84568b9de4c8f6fa255a2");
                                }
                            }
                            break;
                        case "✘":
                            if (!string.IsNullOrWhiteSpace(pzzldm))
                            {
                                pzzldm = pzzldm.Replace("✔", "").Replace("✘", "");

                                // The configuration lookup compares SCBM with the whole stripped
                                // tag. A non-ZL code opens that entry's SCSJ page, or nothing when
                                // no entry matches; a ZL code opens a fixed page.
                                var entity = Common.listCSGLForBusFun.Find(p => p.SCBM == pzzldm);

                                if (!pzzldm.Contains("ZL"))
                                {
                                    if (entity != null)
                                    {
                                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowWebBrower, model.djxh, entity.SCSJ);
                                    }
                                }
                                else
                                {
                                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowWebBrower, model.djxh, "F71AFE80700F1D68E040007F01004002");
                                }
                            }

                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowAlert, ex.Message, "错误");
            }
        }

        /// <summary>
        /// 缴款跳转
        /// </summary>
        private void PaymentButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var btn = sender as Button;
                var model = ReportDataGrid.SelectedItem as DetailsOfTheDeclarationEntity;
                // Only a tag containing ✔ opens the payment page; any other tag does nothing.
                var sbeginTime = btn.Tag as string;

                if (btn != null && !string.IsNullOrEmpty(sbeginTime))
                {
                    if (sbeginTime.Contains("✔"))
                    {
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowWebBrower, model.djxh,
                                                                          "F71AFE80700F1D68E040007F01003014");
                    }
                }
            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowAlert, ex.Message, "错误");
            }
        }

        /// <summary>
        /// 鼠标悬浮掉背景色
        /// </summary>
        private void Button_MouseMove(object sender, MouseEventArgs e)
        {
            // Sets a transparent background on each mouse move over the button.
            Button btn = sender as Button;
            btn.Background = new SolidColorBrush(Colors.Transparent);
        }

        /// <summary>
        /// 申报文本的点击事件
        /// </summary>
        private void Teblock_OnMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Opens one of two fixed pages for the selected row: the ZL page id when the first
                // underscore-separated part of the tag contains ZL, the other for any other or
                // missing tag.
                TextBlock sumbit = sender as TextBlock;
                var model = ReportDataGrid.SelectedItem as DetailsOfTheDeclarationEntity;
                if (sumbit != null)
                {
                    string sumbitbool = sumbit.Tag as string;
                    string strPzzldm = null;
                    if (!string.IsNullOrWhiteSpace(sumbitbool))
                    {
                        strPzzldm = sumbitbool.Split('_')[0];
                    }

                    if (!string.IsNullOrWhiteSpace(strPzzldm))
                    {
                        if (!strPzzldm.Contains("ZL"))
                        {
                            BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowWebBrower, model.djxh, "d15daf3088e84568b9de4c8f6fa255a2");
                        }
                        else
                        {
                            BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowWebBrower, model.djxh,
                                                           "8ff9e11a78a0470390bb2e383e803371");
                        }
                    }
                    else
                    {
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowWebBrower, model.djxh, "d15daf3088e84568b9de4c8f6fa255a2");
                    }
                }
            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowAlert, ex.Message, "错误");
            }

        }

        /// <summary>
        /// 缴款的点击事件
        /// </summary>
        private void UIElement_OnMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Tag parts follow the code_mark_payment form built in DetailsPayAndSumbitdata. A
                // tag without an underscore makes the second index throw, which the catch reports.
                var image = sender as Image;
                var model = ReportDataGrid.SelectedItem as DetailsOfTheDeclarationEntity;
                if (image != null)
                {
                    string sumbitbool = image.Tag as string;
                    if (string.IsNullOrWhiteSpace(sumbitbool))
                    {
                        return;
                    }
                    string pzzldm = sumbitbool.Split('_')[0];
                    string result = sumbitbool.Split('_')[1];

                    switch (result)
                    {
                        // ✔ opens one of two fixed pages chosen by ZL in the code. A blank code
                        // does nothing.
                        case "✔":
                            if (string.IsNullOrWhiteSpace(pzzldm))
                            {
                                return;
                            }
                            if (pzzldm.Contains("ZL"))
                            {
                                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowWebBrower, model.djxh, "8ff9e11a78a0470390bb2e383e803371");
                            }
                            else
                            {
                                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowWebBrower, model.djxh, "d15daf3088e84568b9de4c8f6fa255a2");
                            }
                            break;
                        case "✘":
                            if (!string.IsNullOrWhiteSpace(pzzldm))
                            {
                                // ✘ with a non-ZL code opens the SCSJ page of the configuration
                                // entry whose SCBM equals the code, or nothing when none exists.
                                var entity = Common.listCSGLForBusFun.Find(p => p.SCBM == pzzldm);

                                if (!pzzldm.Contains("ZL"))
                                {
                                    if (entity != null)
                                    {
                                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowWebBrower, model.djxh, entity.SCSJ);
                                    }
                                }
                                else
                                {
                                    // For a ZL code, financial-report codes are collected with N
                                    // removed, so a code and its N form count once: A and AN give
                                    // the single key A. More than one distinct key opens a fixed
                                    // page; otherwise the matching configuration entry's SCSJ page
                                    // is used.
                                    var pzzlList = model.ListEnterpriseReportStatus.Where(p => p.CWBBLB_DM != null).ToList();
                                    Dictionary<string, string> dic = new Dictionary<string, string>();
                                    foreach (var item in pzzlList)
                                    {
                                        if (!string.IsNullOrWhiteSpace(item.CWBBLB_DM) && !dic.ContainsKey(item.CWBBLB_DM.Replace("N", "")))
                                        {
                                            dic.Add(item.CWBBLB_DM.Replace("N", ""), item.CWBBLB_DM.Replace("N", ""));
                                        }
                                    }
                                    if (dic.Count > 1)
                                    {
                                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowWebBrower, model.djxh, "F71AFE80700F1D68E040007F01004002");
                                    }
                                    else if (entity != null)
                                    {
                                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowWebBrower, model.djxh, entity.SCSJ);
                                    }
                                }
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowAlert, ex.Message, "错误");
            }

        }

        /// <summary>
        /// 跳转缴款
        /// </summary>
        private void PaymentButtonLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                var image = sender as Image;
                if (image != null)
                {
                    string sumbitbool = image.Tag as string;
                    if (string.IsNullOrWhiteSpace(sumbitbool))
                    {
                        return;
                    }
                    var model = ReportDataGrid.SelectedItem as DetailsOfTheDeclarationEntity;
                    // Needs three tag parts: code, submit mark and payment mark. The payment page
                    // opens only for a declared row whose payment mark is ✔ or ✘, not ◯.
                    string pzzldm = sumbitbool.Split('_')[0];
                    string result = sumbitbool.Split('_')[1];
                    string resultPayment = sumbitbool.Split('_')[2];
                    if (!string.IsNullOrEmpty(pzzldm) && result.Equals("✔") && !resultPayment.Equals("◯"))
                    {
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowWebBrower, model.djxh,
                                                                       "F71AFE80700F1D68E040007F01003014");
                    }
                }
            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowAlert, ex.Message, "错误");
            }
        }

        /// <summary>
        /// 加载信息
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Common.BatchInfoInit runs once the control has loaded, and any status other than
                // EnterpriseInfoStatus closes this tab. An empty ListQyxx skips the check.
                if (ListQyxx != null && ListQyxx.Count > 0)
                {
                    BatchDataStaus batchStatus = Common.BatchInfoInit(ListQyxx);
                    if (batchStatus != BatchDataStaus.EnterpriseInfoStatus)
                    {
                        Common.CloseTabItemByUserControl(this);
                    }
                }
            }
            catch (Exception ExC)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowAlert, ExC.Message, "错误");
            }
        }

        /// <summary>
        /// 导出事件
        /// </summary>
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // An empty grid stops before a save path is requested.
                if (ReportDataGrid.Items.Count == 0)
                {
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowAlert, "没有要导出的数据！", "温馨提示");
                    return;
                }

                // The file name is 明细数据 plus the server time to the minute in yyyyMMddHHmm form;
                // the same string names the exported sheet.
                string fileName = "明细数据" + Common.GetServerDataTime().ToString("yyyyMMddHHmm");

                // A blank path from Common.ExcelGetSavePath ends the handler without a message or
                // a usage record.
                string p = Common.ExcelGetSavePath(fileName);
                if (!string.IsNullOrWhiteSpace(p))
                {
                    HSSFWorkbook hssfworkbook_budget = null;
                    NPOI.XSSF.UserModel.XSSFWorkbook workbook_budget = null;
                    NPOI.SS.UserModel.ISheet sheet1 = null;
                    ICellStyle style = null;
                    ICellStyle style_context = null;
                    IFont font = null;
                    // The extension picks the template and workbook type. Sheet 0 of the template
                    // is cloned into sheet 1, which receives all content, and sheet 0 is hidden at
                    // the end. Any other extension leaves font null, and the first style line
                    // throws into the catch.
                    switch (Path.GetExtension(p))
                    {
                        case ".xls":
                            hssfworkbook_budget = Common.ExcelOpen_97_2003(AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\GYReport\导出模板.xls");
                            sheet1 = hssfworkbook_budget.CloneSheet(0);
                            hssfworkbook_budget.SetSheetName(1, fileName);
                            style = hssfworkbook_budget.CreateCellStyle();
                            font = hssfworkbook_budget.CreateFont();
                            style_context = hssfworkbook_budget.CreateCellStyle();
                            break;
                        case ".xlsx":
                            workbook_budget = Common.ExcelOpen_2007(AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\GYReport\导出模板.xlsx");
                            sheet1 = workbook_budget.CloneSheet(0);
                            workbook_budget.SetSheetName(1, fileName);
                            style = workbook_budget.CreateCellStyle();
                            font = workbook_budget.CreateFont();
                            style_context = workbook_budget.CreateCellStyle();
                            break;
                    }
                    // The header style is centred, bordered, wrapped and bold. The content style
                    // keeps the default horizontal alignment.
                    font.Boldweight = short.MaxValue;
                    style.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                    style.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
                    style.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                    style.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                    style.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                    style.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
                    style.WrapText = true;
                    style.SetFont(font);
                    style_context.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
                    style_context.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                    style_context.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                    style_context.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                    style_context.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
                    style_context.WrapText = true;

                    // Two header rows with 15 cells each. Columns 0 to 2 are merged down both
                    // rows, and each pair of tax columns shares a merged caption in row 0, with 申报
                    // and 缴款 (or 月季 and 年) below it.
                    for (int i = 0; i < 2; i++)
                    {
                        sheet1.CreateRow(i);
                        sheet1.GetRow(i).CreateCell(0);
                        sheet1.GetRow(i).CreateCell(1);
                        sheet1.GetRow(i).CreateCell(2);
                        sheet1.GetRow(i).CreateCell(3);
                        sheet1.GetRow(i).CreateCell(4);
                        sheet1.GetRow(i).CreateCell(5);
                        sheet1.GetRow(i).CreateCell(6);
                        sheet1.GetRow(i).CreateCell(7);
                        sheet1.GetRow(i).CreateCell(8);
                        sheet1.GetRow(i).CreateCell(9);
                        sheet1.GetRow(i).CreateCell(10);
                        sheet1.GetRow(i).CreateCell(11);
                        sheet1.GetRow(i).CreateCell(12);
                        sheet1.GetRow(i).CreateCell(13);
                        sheet1.GetRow(i).CreateCell(14);
                    }
                    sheet1.AddMergedRegion(new NPOI.SS.Util.CellRangeAddress(0, 1, 0, 0));
                    sheet1.AddMergedRegion(new NPOI.SS.Util.CellRangeAddress(0, 1, 1, 1));
                    sheet1.AddMergedRegion(new NPOI.SS.Util.CellRangeAddress(0, 1, 2, 2));
                    sheet1.AddMergedRegion(new NPOI.SS.Util.CellRangeAddress(0, 0, 3, 4));
                    sheet1.AddMergedRegion(new NPOI.SS.Util.CellRangeAddress(0, 0, 5, 6));
                    sheet1.AddMergedRegion(new NPOI.SS.Util.CellRangeAddress(0, 0, 7, 8));
                    sheet1.AddMergedRegion(new NPOI.SS.Util.CellRangeAddress(0, 0, 9, 10));
                    sheet1.AddMergedRegion(new NPOI.SS.Util.CellRangeAddress(0, 0, 11, 12));
                    sheet1.AddMergedRegion(new NPOI.SS.Util.CellRangeAddress(0, 0, 13, 14));

                    sheet1.GetRow(0).GetCell(0).SetCellValue("序号");
                    sheet1.GetRow(0).GetCell(1).SetCellValue("企业税号");
                    sheet1.GetRow(0).GetCell(2).SetCellValue("企业名称");
                    sheet1.GetRow(0).GetCell(3).SetCellValue("增值税");
                    sheet1.GetRow(0).GetCell(5).SetCellValue("所得税(月季报)");
                    sheet1.GetRow(0).GetCell(7).SetCellValue("消费税");
                    sheet1.GetRow(0).GetCell(9).SetCellValue("文化事业建设费");
                    sheet1.GetRow(0).GetCell(11).SetCellValue("财务报表");
                    sheet1.GetRow(0).GetCell(13).SetCellValue("附加税");
                    sheet1.GetRow(1).GetCell(3).SetCellValue("申报");
                    sheet1.GetRow(1).GetCell(4).SetCellValue("缴款");
                    sheet1.GetRow(1).GetCell(5).SetCellValue("申报");
                    sheet1.GetRow(1).GetCell(6).SetCellValue("缴款");
                    sheet1.GetRow(1).GetCell(7).SetCellValue("申报");
                    sheet1.GetRow(1).GetCell(8).SetCellValue("缴款");
                    sheet1.GetRow(1).GetCell(9).SetCellValue("申报");
                    sheet1.GetRow(1).GetCell(10).SetCellValue("缴款");
                    sheet1.GetRow(1).GetCell(11).SetCellValue("月季");
                    sheet1.GetRow(1).GetCell(12).SetCellValue("年");
                    sheet1.GetRow(1).GetCell(13).SetCellValue("申报");
                    sheet1.GetRow(1).GetCell(14).SetCellValue("缴款");

                    // Only the caption cells get the header style; merged neighbours in row 0 keep
                    // the template's default.
                    sheet1.GetRow(0).GetCell(0).CellStyle = style;
                    sheet1.GetRow(0).GetCell(1).CellStyle = style;
                    sheet1.GetRow(0).GetCell(2).CellStyle = style;
                    sheet1.GetRow(0).GetCell(3).CellStyle = style;
                    sheet1.GetRow(0).GetCell(5).CellStyle = style;
                    sheet1.GetRow(0).GetCell(7).CellStyle = style;
                    sheet1.GetRow(0).GetCell(9).CellStyle = style;
                    sheet1.GetRow(0).GetCell(11).CellStyle = style;
                    sheet1.GetRow(0).GetCell(13).CellStyle = style;
                    sheet1.GetRow(1).GetCell(3).CellStyle = style;
                    sheet1.GetRow(1).GetCell(4).CellStyle = style;
                    sheet1.GetRow(1).GetCell(5).CellStyle = style;
                    sheet1.GetRow(1).GetCell(6).CellStyle = style;
                    sheet1.GetRow(1).GetCell(7).CellStyle = style;
                    sheet1.GetRow(1).GetCell(8).CellStyle = style;
                    sheet1.GetRow(1).GetCell(9).CellStyle = style;
                    sheet1.GetRow(1).GetCell(10).CellStyle = style;
                    sheet1.GetRow(1).GetCell(11).CellStyle = style;
                    sheet1.GetRow(1).GetCell(12).CellStyle = style;
                    sheet1.GetRow(1).GetCell(13).CellStyle = style;
                    sheet1.GetRow(1).GetCell(14).CellStyle = style;

                    // Widths are in 1/256 of a character, so 256 * 20 is twenty characters.
                    sheet1.SetColumnWidth(0, 256 * 5);
                    sheet1.SetColumnWidth(1, 256 * 20);
                    sheet1.SetColumnWidth(2, 256 * 35);
                    sheet1.SetColumnWidth(3, 256 * 10);
                    sheet1.SetColumnWidth(4, 256 * 10);
                    sheet1.SetColumnWidth(5, 256 * 10);
                    sheet1.SetColumnWidth(6, 256 * 10);
                    sheet1.SetColumnWidth(7, 256 * 10);
                    sheet1.SetColumnWidth(8, 256 * 10);
                    sheet1.SetColumnWidth(9, 256 * 10);
                    sheet1.SetColumnWidth(10, 256 * 10);
                    sheet1.SetColumnWidth(11, 256 * 10);
                    sheet1.SetColumnWidth(12, 256 * 10);
                    sheet1.SetColumnWidth(13, 256 * 10);
                    sheet1.SetColumnWidth(14, 256 * 10);

                    var dataSource = ReportDataGrid.ItemsSource as ObservableCollection<DetailsOfTheDeclarationEntity>;

                    // Data rows start at row 2 under the headers. Every cell gets the bordered
                    // content style before values are written. Columns follow the header order,
                    // and columns 11 and 12 take the month and year financial-report marks.
                    for (int i = 0; i < dataSource.Count; i++)
                    {
                        sheet1.CreateRow(i + 2);
                        for (int j = 0; j < 15; j++)
                        {
                            sheet1.GetRow(i + 2).CreateCell(j);
                        }
                        for (int j = 0; j < 15; j++)
                        {
                            sheet1.GetRow(i + 2).GetCell(j).CellStyle = style_context;
                        }
                        sheet1.GetRow(i + 2).GetCell(0).SetCellValue(dataSource[i].ID);
                        sheet1.GetRow(i + 2).GetCell(1).SetCellValue(dataSource[i].QYSH);
                        sheet1.GetRow(i + 2).GetCell(2).SetCellValue(dataSource[i].QYMC);

                        sheet1.GetRow(i + 2).GetCell(3).SetCellValue(dataSource[i].SumbitZZS);
                        sheet1.GetRow(i + 2).GetCell(4).SetCellValue(dataSource[i].PaymentZZS);
                        sheet1.GetRow(i + 2).GetCell(5).SetCellValue(dataSource[i].SumbitSDS);
                        sheet1.GetRow(i + 2).GetCell(6).SetCellValue(dataSource[i].PaymentSDS);
                        sheet1.GetRow(i + 2).GetCell(7).SetCellValue(dataSource[i].SumbitXFS);
                        sheet1.GetRow(i + 2).GetCell(8).SetCellValue(dataSource[i].PaymentXFS);
                        sheet1.GetRow(i + 2).GetCell(9).SetCellValue(dataSource[i].SumbitWHSYJSF);
                        sheet1.GetRow(i + 2).GetCell(10).SetCellValue(dataSource[i].PaymentWHSYJSF);
                        sheet1.GetRow(i + 2).GetCell(11).SetCellValue(dataSource[i].SumbitMouth);
                        sheet1.GetRow(i + 2).GetCell(12).SetCellValue(dataSource[i].SumbitYear);
                        sheet1.GetRow(i + 2).GetCell(13).SetCellValue(dataSource[i].SumbitFJS);
                        sheet1.GetRow(i + 2).GetCell(14).SetCellValue(dataSource[i].PaymentFJS);
                    }
                    // Freezing at row 2 keeps both header rows in view. Sheet 1 is selected so the
                    // file opens on the data rather than on the hidden template.
                    switch (Path.GetExtension(p))
                    {
                        case ".xls":
                            sheet1.CreateFreezePane(0, 2, 0, 2);
                            hssfworkbook_budget.SetSheetHidden(0, true);
                            Common.ExcelSetSelectedSheetIndex(hssfworkbook_budget, workbook_budget, 1);
                            Common.ExcelSave(hssfworkbook_budget, workbook_budget, p);
                            break;
                        case ".xlsx":
                            sheet1.CreateFreezePane(0, 2, 0, 2);
                            workbook_budget.SetSheetHidden(0, true);
                            Common.ExcelSetSelectedSheetIndex(hssfworkbook_budget, workbook_budget, 1);
                            Common.ExcelSave(hssfworkbook_budget, workbook_budget, p);
                            break;
                    }
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowAlert, "导出Excel成功。", "温馨提示");
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>明细查询>点击>导出EXCEL>成功", App.SelectedQYXX.QYSH, "true", Name);
                }
            }
            catch (Exception ex)
            {
                // Failures write a usage record tagged false and show the exception text after the
                // 导出Excel失败 prefix.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>明细查询>点击>导出EXCEL>失败", App.SelectedQYXX.QYSH, "false", Name);
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowAlert, "导出Excel失败," + ex.Message, "错误");
            }
        }

        /// <summary>
        /// 条件申报情况触发的事件
        /// </summary>
        private void cbsumbit_Selected(object sender, RoutedEventArgs e)
        {
            // The third entry is the 01 (undeclared) state. Choosing it resets payment to all and
            // disables that combo, so undeclared searches carry no payment filter; any other
            // choice re-enables the payment combo.
            if (cbsumbit.SelectedIndex == 2)
            {
                cbPayment.SelectedIndex = 0;
                cbPayment.IsEnabled = false;
            }
            else
            {
                cbPayment.IsEnabled = true;
            }
        }
        #endregion
    }
}
