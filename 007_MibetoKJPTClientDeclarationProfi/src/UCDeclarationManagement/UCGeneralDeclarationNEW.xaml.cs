/*
 * Builds a declaration and payment overview for one or more companies. On load,
 * Common.BatchInfoInit prepares the shared batch data. The control then reads tax-type header rows
 * from server configuration, along with the per-company status and payment dictionaries held by
 * Common. GeneralDeclarationLoading first links each company's status rows to payment records.
 * Then, for every header row, StatisticsSBZT adds a declared/undeclared count row and the payment
 * loop adds a paid/unpaid row; the two lists feed the two data grids. Clicking a non-zero count
 * calls DetailJump, which opens or reuses a detail tab, and the refresh click changes the shared
 * batch status and closes this tab.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Windows.Media.Animation;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;

namespace Mibeto.KJPT.Client.DeclarationProfile.UserControls.UCDeclarationManagement
{
    /// <summary>
    /// 纳税申报总览(点选查看报表)
    /// </summary>
    public partial class UCGeneralDeclarationNEW : UserControl
    {
        /// <summary>
        /// Companies covered by the overview. It is passed to Common.BatchInfoInit on load and to
        /// the detail control on every jump.
        /// </summary>
        private List<US_QYXXEntity> ListQyxx = new List<US_QYXXEntity>();
        private Dictionary<string, Dictionary<string, Mibeto.KJPT.ClientEntity.EnterpriseReportStatusEntity>> dicReportSBGK
              = new Dictionary<string, Dictionary<string, Mibeto.KJPT.ClientEntity.EnterpriseReportStatusEntity>>();
        List<US_CSGLEntity> Listcs = new List<US_CSGLEntity>();
        Dictionary<string, ReportStausEntity> dicReportStaus
            = new Dictionary<string, ReportStausEntity>();
        Dictionary<string, JKStausEntity> dicJKStaus = new Dictionary<string, JKStausEntity>();
       
        Dictionary<US_QYXXEntity, System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.EnterpriseReportStatusEntity>> dicReportStatusQyxx = new Dictionary<US_QYXXEntity, Dictionary<string, Mibeto.KJPT.ClientEntity.EnterpriseReportStatusEntity>>();
        Mibeto.KJPT.Client.Commons.ReportLoadingWindow Load = new Mibeto.KJPT.Client.Commons.ReportLoadingWindow();
        /// <summary>
        /// Month key to deadline text, filled once by SumbitCalendarInit. GeneralDeclarationLoading
        /// looks keys up in "yyyy-MM" form and parses the values as dates.
        /// </summary>
        Dictionary<string, string> dicSumbitCalendar = new Dictionary<string, string>();
        /// <summary>
        /// Declaration rows bound to SBDataGrid. StatisticsSBZT appends to it on each load and
        /// nothing here clears it.
        /// </summary>
        List<ReportStausEntity> ListSBZT = new List<ReportStausEntity>();
        /// <summary>
        /// Payment rows bound to JKDataGrid, appended per header row in GeneralDeclarationLoading.
        /// </summary>
        List<JKStausEntity> ListJKZT = new List<JKStausEntity>();
        /// <summary>
        /// Set after the first successful load in UserControl_Loaded, so a repeated Loaded event
        /// does not append a second set of rows to ListSBZT and ListJKZT.
        /// </summary>
        bool IsInitOver;
       
        /// <summary>
        /// Per company, the payment records that match that company's filtered status rows. A
        /// company is added only once, and only when at least one record matched.
        /// </summary>
        Dictionary<US_QYXXEntity, List<PaymentEntity>> dicCompanylistPaymentNEW = new Dictionary<US_QYXXEntity, List<PaymentEntity>>();
       /// <summary>
       /// Taken from Common.dicCompanylistPayment at each load; it is the raw payment data searched
       /// when building dicCompanylistPaymentNEW.
       /// </summary>
       Dictionary<US_QYXXEntity, List<PaymentEntity>> dicCompanylistPayment = new Dictionary<US_QYXXEntity, List<PaymentEntity>>();
      
        /// <summary>
        /// Default constructor that limits the overview to the single company in App.SelectedQYXX.
        /// Any failure is shown in a message box instead of being thrown, so the control can still
        /// be created.
        /// </summary>
        public UCGeneralDeclarationNEW()
        {
            try
            {
                InitializeComponent();
                // The deadline calendar must be loaded before GeneralDeclarationLoading reads it
                // on Loaded.
                SumbitCalendarInit();
                Common.FunctionInit();
                ListQyxx.Add(App.SelectedQYXX);
            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.MessageBox, new object[] { ex.Message, "错误" });
            }
        }
       
        /// <summary>
        /// Fills dicSumbitCalendar from active configuration rows (QYBZ = 1), with SCBM as the key
        /// and SCMC as the value. The Count check skips the server call if the dictionary already
        /// has entries. A duplicate SCBM makes Dictionary.Add throw, and the exception reaches the
        /// constructor's handler.
        /// </summary>
        void SumbitCalendarInit()
        {
            try
            {
                if (dicSumbitCalendar.Count == 0)
                {
                    var LstCs = Mibeto.KJPT.Client.Commons.ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity()
                    {
                        ZJ_CSLJGL = "6DE7332E650C4BEF96864A6d32A13187",
                        QYBZ = 1
                    });
                    for (int iIndex = 0; iIndex < LstCs.Count(); iIndex++)
                    {
                        dicSumbitCalendar.Add(LstCs[iIndex].SCBM, LstCs[iIndex].SCMC);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Constructor for a caller-supplied company list. The list reference is kept as it is, so
        /// later changes by the caller are seen here.
        /// </summary>
        public UCGeneralDeclarationNEW(List<US_QYXXEntity> _ListQyxx)
        {
            try
            {
                InitializeComponent();
                SumbitCalendarInit();
                Common.FunctionInit();
                ListQyxx = _ListQyxx;
             }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.MessageBox, new object[] { ex.Message, "错误" });
            }
        }

        /// <summary>
        /// Runs the whole statistics pass: deadline labels, matching status rows to payments, then
        /// one declaration row and one payment row per header row, and finally grid binding.
        /// Exceptions go up to ReportStatusLoad.
        /// </summary>
        void GeneralDeclarationLoading()//概况状态信息统计   
        {
            try
            {
                // Header rows, one per tax type. Their SCBM is the tax code, SCMC the display
                // name, and BY1, BY2 and BY3 hold filter lists and sort order used below.
                Listcs = Mibeto.KJPT.Client.Commons.ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity()
                {
                    ZJ_CSLJGL = "6DE7332E650C4BEF96864A6332A13187",
                    QYBZ = 1
                });
                // With no header rows, the method returns before any label or grid is touched.
                if (Listcs == null || Listcs.Count == 0)
                {
                    return;
                }
                LabMonth.Content = Common.GetServerDataTime().Month + "月申报截止日期:";
                // Indexing the calendar by the current "yyyy-MM" key throws KeyNotFoundException
                // if that month is not configured, which aborts the load.
                LabTime.Content = dicSumbitCalendar[Common.GetServerDataTime().ToString("yyyy-MM")];
                // Only days of the month are compared. With a deadline on day 15, today being day
                // 10 gives 5; day 20 gives -5, which is clamped to 0 below.
                int iDiff = Convert.ToDateTime(dicSumbitCalendar[Common.GetServerDataTime().ToString("yyyy-MM")]).Day -
                           Common.GetServerDataTime().Day;
                if (iDiff < 0)
                {
                    iDiff = 0;
                }
                LabDays2.Content = iDiff.ToString();
                // Sorting by BY3 sets the row order shown in both grids.
                Listcs = Listcs.OrderBy(p => p.BY3).ToList();
                dicCompanylistPayment = Common.dicCompanylistPayment;
                var dicCompanylistStatus = Common.dicCompanylistStatus;
                #region 数据重组
                // Builds dicCompanylistPaymentNEW by keeping the status rows whose PZZL_DM appears
                // in the first header row's BY2 list, or that have a financial-statement code
                // (CWBBLB_DM). Each kept row is then paired with a payment record.
                if (dicCompanylistStatus != null && dicCompanylistStatus.Count > 0)
                {
                    foreach (var item in dicCompanylistStatus)
                    {
                        if (item.Value != null)
                        {
                            var lstTemp = item.Value.Values.Where(p => (p.PZZL_DM != null && Listcs[0].BY2.Contains(p.PZZL_DM)) || p.CWBBLB_DM != null).ToList();
                            List<PaymentEntity> lstPaymentEntity = new List<PaymentEntity>();
                            foreach (var itemStaus in lstTemp)
                            {
                                if(dicCompanylistPayment.ContainsKey(item.Key))
                                {
                                     // Find returns the first payment with the same tax code and
                                     // the same period start and end strings, so at most one
                                     // payment is taken per status row.
                                     var lstPaymentEntityTemp =   dicCompanylistPayment[item.Key].Find(p => p.zsxm_dm == itemStaus.ZSXM_DM && p.sssq_q == itemStaus.SBSSQQ
                                     && p.sssq_z == itemStaus.SBSSQZ);
                                       if (lstPaymentEntityTemp != null)
                                       {
                                           lstPaymentEntity.Add(lstPaymentEntityTemp);
                                       }                                 
                                }                             
                            }
                            if (lstPaymentEntity != null && lstPaymentEntity.Count > 0)
                            {
                                if (!dicCompanylistPaymentNEW.ContainsKey(item.Key))
                                {
                                    dicCompanylistPaymentNEW.Add(item.Key, lstPaymentEntity);
                                }
                            }
                        }
                    }
                }
                #endregion
                //表头部数据处理
                var dtServerTime = Common.GetServerDataTime();
                //统计已缴款、未缴款
                for (int iNum = 0; iNum < Listcs.Count; iNum++) //遍历抬头信息
                {
                    // The declaration row for this header is added before the payment row, so
                    // index iNum lines up in ListSBZT and ListJKZT.
                    StatisticsSBZT(iNum, dtServerTime, dicCompanylistStatus);
                    JKStausEntity TtJKZT = new JKStausEntity();
                    TtJKZT.Name = Listcs[iNum].SCMC;
                    TtJKZT.SCBM = Listcs[iNum].SCBM;
                    TtJKZT.YJKS = "0户";
                    TtJKZT.WJKS = "0户";
                    TtJKZT.ZJKS = "0户";
                    // Each company adds at most 1 to the paid count and at most 1 to the unpaid
                    // count, however many of its payment records match.
                    if (dicCompanylistPaymentNEW != null && dicCompanylistPaymentNEW.Count > 0)
                    {
                        foreach (var company in dicCompanylistPaymentNEW)
                        {
                            var listPayMent = company.Value;
                            var lstDataQuery = new List<PaymentEntity>();
                            // This test matches both "10104" and "10104X". The period length
                            // separates the two: a period running from month 1 to month 12 gives
                            // 12 - 1 = 11, which marks an annual return.
                            if (Listcs[iNum].SCBM.Contains("10104"))
                            {                                
                                 // Annual income-tax rows (codes containing "X") are counted only
                                 // in months 1 to 6. From month 7 on, the query is left empty and
                                 // the row stays at zero.
                                 if (Listcs[iNum].SCBM.Contains("X"))
                                {
                                    //上半年展示年度所得税的数据
                                    if (dtServerTime.Month <= 6)
                                    {
                                        lstDataQuery = listPayMent.Where(p =>
                                        {
                                            DateTime d = DateTime.Parse(p.sssq_z);
                                            return d.Month - DateTime.Parse(p.sssq_q).Month == 11
                                                && Listcs[iNum].SCBM.Contains(p.zsxm_dm);
                                        }
                                        ).ToList();
                                    }
                                    else
                                    {
                                        lstDataQuery = new List<PaymentEntity>();
                                    }
                                }
                                else
                                {
                                    // The periodic income-tax row keeps every period whose month
                                    // difference is not 11. A quarter running from month 4 to
                                    // month 6 gives 2 and is kept.
                                    lstDataQuery = listPayMent.Where(p =>
                                    {
                                        DateTime d = DateTime.Parse(p.sssq_z);
                                        return d.Month - DateTime.Parse(p.sssq_q).Month != 11
                                            && Listcs[iNum].SCBM.Contains(p.zsxm_dm);
                                    }
                                    ).ToList();
                                }
                            }
                            else
                            {
                                // For other taxes, a payment matches when its tax code appears
                                // inside the header's SCBM string.
                                lstDataQuery = listPayMent.Where(p => Listcs[iNum].SCBM.Contains(p.zsxm_dm)).ToList();
                            }
                            if (lstDataQuery != null && lstDataQuery.Count > 0)
                            {
                                // 已缴款户数
                                var lstDataYJK = lstDataQuery.Where(p => p.IsEnable == false && p.iskk == "已缴款").ToList();
                                if (lstDataYJK.Count() > 0)
                                { 
                                    TtJKZT.iYJKS = TtJKZT.iYJKS + 1;
                                    TtJKZT.YJKS = TtJKZT.iYJKS + "户";
                                }
                                //未缴款户数
                                var lstDataWJK = lstDataQuery.Where(p => p.IsEnable == true && Convert.ToDecimal(p.se) > 1 && p.iskk == "未缴款").ToList();
                                if (lstDataWJK.Count() > 0)
                                {
                                    TtJKZT.iWJKS = TtJKZT.iWJKS + 1;
                                    TtJKZT.WJKS = TtJKZT.iWJKS + "户";
                                }
                                // The total is recomputed after each company, so it always equals
                                // paid plus unpaid even when a company adds to neither.
                                TtJKZT.ZJKS = (TtJKZT.iYJKS + TtJKZT.iWJKS) + "户";
                            }
                        }
                    }
                    ListJKZT.Add(TtJKZT);
                }
                // Clearing ItemsSource first makes the grids rebind even if the same list instance
                // is assigned again.
                SBDataGrid.ItemsSource = null;
                JKDataGrid.ItemsSource = null;
                SBDataGrid.ItemsSource = ListSBZT;
                JKDataGrid.ItemsSource = ListJKZT;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        
        
        /// <summary>
        /// Adds one declaration-count row for header Num to ListSBZT. Counts are summed over every
        /// company in dicReportStatus. Unlike the payment counts, these count matching status rows,
        /// not companies.
        /// </summary>
        private void StatisticsSBZT(int Num, DateTime dtServerTime,
           Dictionary<US_QYXXEntity, Dictionary<string, Mibeto.KJPT.ClientEntity.EnterpriseReportStatusEntity>> dicReportStatus)
        {
            try
            {
                ReportStausEntity TtSBZT = new ReportStausEntity();
                TtSBZT.Name = Listcs[Num].SCMC;
                TtSBZT.SCBM = Listcs[Num].SCBM;
                TtSBZT.YSBS = "0户";
                TtSBZT.WSBS = "0户";
                TtSBZT.ZSBS = "0户";
                // The annual income-tax row "10104X" is counted only in months 1 to 6. In later
                // months it is still added, showing zero.
                if (dtServerTime.Month <= 6 || Listcs[Num].SCBM != "10104X")
                {
                    {
                        if (dicReportStatus != null && dicReportStatus.Count > 0)
                        {
                            foreach (var itemQyxxData in dicReportStatus)
                            {
                                var lstDataStatus = itemQyxxData.Value;
                                var lstStatusQuery = new List<EnterpriseReportStatusEntity>();
                                //税种不是附加税的情况下
                                if (!Listcs[Num].SCMC.Equals("附加税"))
                                {
                                    //查询的时候只查询纳税人
                                    lstStatusQuery =
                                    lstDataStatus.Values.Where(p => !string.IsNullOrWhiteSpace(p.PZZL_DM) 
                                    && Listcs[Num].BY1.Contains(p.PZZL_DM) && p.CWBBLB_DM == null).ToList();
                                }
                                else
                                {
                                    lstStatusQuery =
                                  lstDataStatus.Values.Where(p => !string.IsNullOrWhiteSpace(p.ZSXM_DM)
                                  && Listcs[Num].SCBM.Contains(p.ZSXM_DM) && p.CWBBLB_DM == null).ToList();
                                }
                                // Outside quarter-start months (1, 4, 7, 10), quarterly periods
                                // are dropped unless PZZL_DM contains "ZL". For example, in month
                                // 5 a period from month 1 to 3 gives 3 - 1 = 2 and is removed,
                                // while a monthly period from month 4 to 4 gives 0 and stays.
                                if (dtServerTime.Month != 1 && dtServerTime.Month != 4 
                                    && dtServerTime.Month != 7 && dtServerTime.Month != 10)
                                {
                                    lstStatusQuery = lstStatusQuery.
                                        Where(p =>
                                        {
                                            DateTime dtTemp = DateTime.Parse(p.SBSSQZ);
                                            return dtTemp.Month -
                                            DateTime.Parse(p.SBSSQQ).Month != 2 || (p.PZZL_DM != null && p.PZZL_DM.Contains("ZL"));
                                        }
                                    ).ToList();
                                }
                               
                                if (lstStatusQuery != null && lstStatusQuery.Count > 0)
                                {
                                    // A row counts as declared if either its status code is "02"
                                    // or its status name says declared, and as undeclared if its
                                    // code is "01" or its name says undeclared. A row can match
                                    // neither and then counts toward no total.
                                    var lstYSB = lstStatusQuery.Where(p => p.SBZT_DM == "02" || p.SBZT_MC =="已申报").ToList();
                                    TtSBZT.iYSBS = TtSBZT.iYSBS + (lstYSB == null ? 0 : lstYSB.Count());
                                    TtSBZT.YSBS = TtSBZT.iYSBS + "户";
                                    var lstWSB = lstStatusQuery.Where(p => p.SBZT_DM == "01" || p.SBZT_MC == "未申报").ToList();
                                    TtSBZT.iWSBS = TtSBZT.iWSBS + (lstWSB == null ? 0 : lstWSB.Count());
                                    TtSBZT.WSBS = TtSBZT.iWSBS + "户";
                                    TtSBZT.ZSBS = (TtSBZT.iYSBS + TtSBZT.iWSBS) + "户";
                                }
                            }
                        }
                    }
                }
                ListSBZT.Add(TtSBZT);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
       
        /// <summary>
        /// Opens the detail view for a tax code. iJKZTDM 0 means a declaration query, where iSBZTDM
        /// 1 is declared and anything else undeclared; iJKZTDM 1 means paid, and any other value
        /// means unpaid. The two names built first are used only in the logged action text, and an
        /// unknown code leaves the tax name empty.
        /// </summary>
        void DetailJump(string strZSXMDM, int iSBZTDM, int iJKZTDM)
        {
            string strZSMC = "";
            //组合查询条件后跳转至数据详情
            //根据税种代码给出相应税种名称
            switch (strZSXMDM)
            {
                case "10101":
                    strZSMC = "增值税";
                    break;
                case "10104":
                    strZSMC = "企业所得税(月季报)";
                    break;
                case "10104X":
                    strZSMC = "企业所得税(年报)";
                    break;
                case "10102":
                    strZSMC = "消费税";
                    break;
                case "30217":
                    strZSMC = "文化事业建设费";
                    break;
                case "10109":
                    strZSMC = "附加税";
                    break;
            }
            string strYWLX = "";
            if (iJKZTDM == 0)//申报状态
            {
                if (iSBZTDM == 1)
                {
                    strYWLX = "已申报";
                }
                else
                {
                    strYWLX = "未申报";
                }
            }
            else if (iJKZTDM == 1)//缴款状态
            {
                strYWLX = "已缴款";
            }
            else
            {
                strYWLX = "未缴款";
            }
            try
            {
                #region 组合条件查询明细数据
                // Walks up from this control (TabItem, TabControl, Grid) to find the tab host
                // named MyTableControl. If this control is placed anywhere else, a cast yields
                // null and the next line throws.
                var HandleLabel = ((((this.Parent as TabItem).Parent as TabControl).Parent as System.Windows.Controls.Grid).FindName("MyTableControl") as FabTab.FabTabControl);
                // Reuses the first existing tab that hosts a UCDetailsOfTheDeclaration, so
                // repeated clicks refresh one detail tab instead of opening new ones.
                foreach (var item in HandleLabel.Items)
                {
                    if (item is FabTab.FabTabItem)
                    {
                        FabTab.FabTabItem TI = (FabTab.FabTabItem)item;
                        UCDetailsOfTheDeclaration uss = TI.Content as UCDetailsOfTheDeclaration;
                        if (uss != null)
                        {
                            uss.DetailsOfTheDeclaration(strZSXMDM, iSBZTDM, iJKZTDM, ListQyxx);
                            HandleLabel.SelectedItem = TI;
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>申报总览>点击>" + strZSMC + ">" + strYWLX + ">成功", App.SelectedQYXX.QYSH, "true", this.Name);
                            return;
                        }
                    }
                }
                // No detail tab exists yet, so one is created, loaded with the query, added and
                // selected.
                FabTab.FabTabItem DetailsInqueryItem = new FabTab.FabTabItem();
                DetailsInqueryItem.Header = "明细查询";
                UCDetailsOfTheDeclaration Ucs = new UCDetailsOfTheDeclaration();
                Ucs.DetailsOfTheDeclaration(strZSXMDM, iSBZTDM, iJKZTDM, ListQyxx);
                DetailsInqueryItem.Content = Ucs;
                HandleLabel.Items.Add(DetailsInqueryItem);
                HandleLabel.SelectedItem = DetailsInqueryItem;
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报总览>点击>" + strZSMC + ">" + strYWLX + ">成功", App.SelectedQYXX.QYSH, "true", this.Name);
                #endregion
            }
            catch (Exception ex)
            {
                // Failure is logged before rethrowing, so the click handler that called this still
                // shows the message.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报总览>点击>" + strZSMC + ">" + strYWLX + ">失败", App.SelectedQYXX.QYSH, "false", this.Name);
                throw ex;
            }
        }
        
        /// <summary>
        /// 取数据刷新状态
        /// </summary>
        void ReportStatusLoad()
        {
            try
            {
                dicReportSBGK.Clear();
                GeneralDeclarationLoading();
            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.MessageBox, new object[] { ex.Message, "错误" });
            }
        }
        /// <summary>
        /// 重新刷新所有信息（样式1）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_Click(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Refresh runs only when the shared batch data is marked Success. Setting it to
                // Failure before sending the refresh message blocks a second refresh, and other
                // checks of that status, until the data is rebuilt.
                if (ListQyxx != null && ListQyxx.Count > 0 && Common._BatchDataStaus == BatchDataStaus.Success)
                {
                    Common._BatchDataStaus = BatchDataStaus.Failure;
                   
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.MessageBox, new object[] { "数据刷新过程中“申报管理”下子功能暂时无法使用。", "温馨提示" });
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.DataReresh, new object[] { "" });
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>申报总览>点击>刷新>成功", App.SelectedQYXX.QYSH, "true",this.Name);
                    // The tab is closed after the refresh is requested, so a new overview instance
                    // loads the rebuilt data.
                    Common.CloseTabItemByUserControl(this);
                }
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报总览>点击>刷新>失败", App.SelectedQYXX.QYSH, "false", this.Name);
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.MessageBox, new object[] { ex.Message, "错误" });
            }
        }

        #region 按照税种缴款、申报状态查询数据

        private void bt1_Click(object sender, MouseButtonEventArgs e)
        {
            try
            {
                //已申报的query
                TextBlock tbContent = sender as TextBlock;
                // The ToolTip holds the count text; a "0户" count opens nothing. The Tag supplies
                // the tax code passed to DetailJump.
                if (!tbContent.ToolTip.Equals("0户")) DetailJump(tbContent.Tag as string, 1, 0);
                // Marking the event handled keeps the click from bubbling to parent elements.
                e.Handled = true;
                return;
            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.MessageBox, new object[] { ex.Message, "错误" });
            }
        }

        private void bt2_Click(object sender, MouseButtonEventArgs e)
        {
            try
            {
                //未申报的query
                TextBlock tbContent = sender as TextBlock;
                if (!tbContent.ToolTip.Equals("0户")) DetailJump(tbContent.Tag as string, 2, 0);
                e.Handled = true;
                return; 
            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.MessageBox, new object[] { ex.Message, "错误" });
            }
        }

        private void bt3_Click(object sender, MouseButtonEventArgs e)
        {
            try
            {
                //已缴款的query
                TextBlock tbContent = sender as TextBlock;
                if (!tbContent.ToolTip.Equals("0户")) DetailJump(tbContent.Tag as string, 1, 1);
                e.Handled = true;
                return;
            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.MessageBox, new object[] { ex.Message, "错误" });
            }
        }

        private void bt4_Click(object sender, MouseButtonEventArgs e)
        {
            try
            {
                //未缴款的query
                TextBlock tbContent = sender as TextBlock;
                // Flag values 1 and 2 select the unpaid branch in DetailJump.
                if (!tbContent.ToolTip.Equals("0户")) DetailJump(tbContent.Tag as string, 1, 2);
                e.Handled = true;
                return;
            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.MessageBox, new object[] { ex.Message, "错误" });
            }
        }

        /// <summary>
        /// Resets the hovered button's background to transparent on every mouse move over it.
        /// </summary>
        private void bt_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                Button btnTemp = sender as Button;
                btnTemp.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.MessageBox, new object[] { ex.Message, "错误" });
            }
        }  
        #endregion

        /// <summary>
        /// Prepares the batch data for ListQyxx. On success it loads the statistics once per
        /// instance and logs the open; on failure it logs and closes its own tab. An empty or null
        /// company list does nothing.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                if (ListQyxx != null && ListQyxx.Count > 0)
                {
                    var iResult = Common.BatchInfoInit(ListQyxx);
                    if (iResult == BatchDataStaus.Success)
                    {
                        if (!IsInitOver)
                        {
                            ReportStatusLoad();
                            IsInitOver = true;
                        }
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>申报总览>打开>成功", App.SelectedQYXX.QYSH, "true", this.Name);
                    }
                    else
                    {
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>申报总览>打开>失败", App.SelectedQYXX.QYSH, "false", this.Name);
                        Common.CloseTabItemByUserControl(this);                       
                    }
                }
            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.MessageBox, new object[] { ex.Message, "错误" });
            }

        }
    }
}
