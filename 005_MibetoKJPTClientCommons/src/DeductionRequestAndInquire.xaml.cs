/*
 * A WPF user control for a taxpayer's payment screen. It asks the tax service for amounts due and
 * amounts already deducted, lets the user request a deduction, pay through UnionPay or a UnionPay
 * QR code, save a Word receipt for a deducted row, and list failed deductions. Every service call
 * sends a hand-built taxML request through Common.doServiceForNew with a service name, treats
 * returnCode "100" as success, and keeps returnMessage for the error box. The main query runs
 * through InqureYkpxxWorker: its DoWork marshals InqureYkpxx onto the UI thread, and its completed
 * handler binds listYKPXX to DeductionDataGrid. Handlers share state through fields: selEntity
 * holds the row being paid, CompanyTaxNumber, dStartTime and dEndTime feed the query request, and
 * dicResult with returnMessage carry each operation's outcome to whichever code shows it.
 */
using Mibeto.KJPT.Client.Commons;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using FabTab;
using System.Windows.Threading;
using System.Windows.Forms;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// DeductionRequestAndInquire.xaml 的交互逻辑
    /// </summary>
    public partial class DeductionRequestAndInquire : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public DeductionRequestAndInquire()
        {
            // Every step below sits in one try, so a failure in any of them, such as
            // App.SelectedQYXX being null, skips all later steps, including the worker hookups,
            // and only shows the system error box.
            try
            {
                // InitializeComponent must come first because it creates every named control used
                // below, such as ComboBoxZSXMMC and the date pickers.
                InitializeComponent();

                // dicZSXMMC and dtSevereTime are field initializers, so Common has already filled
                // them when this body runs. Binding the dictionary makes each item a
                // KeyValuePair<string,string>, with Value shown and Key as the selected value.
                // InqureYKPXX and Initialization rely on this when they cast items back to
                // KeyValuePair.
                ComboBoxZSXMMC.ItemsSource = dicZSXMMC;
                ComboBoxZSXMMC.DisplayMemberPath = "Value";
                ComboBoxZSXMMC.SelectedValuePath = "Key";
                ComboBoxZSXMMC.SelectedIndex = 0;

                // Both date pairs come from the server time, not the local clock. The deduction
                // query range (de*) starts on the first day of the server month. The failure query
                // range (dp*) starts on the first day of the month three months earlier: server
                // month 2 gives month 11 of the previous year, because AddMonths(-3) also rolls
                // the year back.
                this.deStartTime.Text = new DateTime(dtSevereTime.Year, dtSevereTime.Month, 1).ToString();
                this.dpStartTime.Text = new DateTime(dtSevereTime.AddMonths(-3).Year, dtSevereTime.AddMonths(-3).Month, 1).ToString();
                // The end date is the first day of the next month minus one day, which is the last
                // day of the current month. December needs its own branch because Month + 1 would
                // be 13, which the DateTime constructor rejects. That branch advances the year and
                // uses January instead, so December ends on the 31st.
                if (dtSevereTime.Month == 12)
                {
                    this.deEndTime.Text = new DateTime(dtSevereTime.Year + 1, 1, 1).AddDays(-1).ToString();
                    this.dpEndTime.Text = new DateTime(dtSevereTime.Year + 1, 1, 1).AddDays(-1).ToString();
                }
                else
                {
                    this.deEndTime.Text = new DateTime(dtSevereTime.Year, dtSevereTime.Month + 1, 1).AddDays(-1).ToString();
                    this.dpEndTime.Text = new DateTime(dtSevereTime.Year, dtSevereTime.Month + 1, 1).AddDays(-1).ToString();
                }

                // Both tax number boxes start from the selected enterprise's QYSH. The query click
                // re-reads TextBoxTaxNumber, so an edit there changes the nsrsbh that is sent.
                TextBoxTaxNumber.Text = App.SelectedQYXX.QYSH;
                txtQYSH.Text = App.SelectedQYXX.QYSH;

                // The closing handler is attached only if the control is already hosted directly
                // in a FabTabItem at this point; otherwise this control attaches no tab-closing
                // handler at all.
                FabTab.FabTabItem parentTab = this.Parent as FabTab.FabTabItem;
                if (parentTab != null)
                {
                    parentTab.TabClosing += new RoutedEventHandler(fabTabItem_TabClosing);
                }

                // Each worker is wired once here. RunWorkerAsync throws while a run is still busy,
                // so starting a query before the previous run has finished fails instead of
                // queueing.
                InqureYkpxxWorker.DoWork += new DoWorkEventHandler(InqureYkpxxWorker_DoWork);
                InqureYkpxxWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(InqureYkpxxWorker_RunWorkerCompleted);

                // ReduceMoneyWorker shares dicResult and returnMessage with the query path, so its
                // completed handler reads whatever ReduceMoney last stored there.
                ReduceMoneyWorker.DoWork += new DoWorkEventHandler(ReduceMoneyWorker_DoWork);
                ReduceMoneyWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReduceMoneyWorker_RunWorkerCompleted);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #region 字段、属性

        /// <summary>
        /// 查询展示的窗体
        /// </summary>
        private ShowQueryWindow load;

        /// <summary>
        /// 查询展示的窗体
        /// </summary>
        private LoadlingWindow ldwindow;

        /// <summary>
        /// 查询应扩款信息线程
        /// </summary>
        BackgroundWorker InqureYkpxxWorker = new BackgroundWorker();

        /// <summary>
        /// 申请缴款线程
        /// </summary>
        BackgroundWorker ReduceMoneyWorker = new BackgroundWorker();

        /// <summary>
        /// 纳税人税号
        /// </summary>
        private string CompanyTaxNumber = "";

        /// <summary>
        /// 所选择的缴款值
        /// </summary>
        private UC_YKPXXEntity selEntity;

        /// <summary>
        /// 查询起始时间
        /// </summary>
        private string dStartTime = "";

        /// <summary>
        /// 查询截止时间
        /// </summary>
        private string dEndTime = "";

        /// <summary>
        /// 应开票信息
        /// </summary>
        List<UC_YKPXXEntity> listYKPXX = new List<UC_YKPXXEntity>();

        /// <summary>
        /// 缴款期限
        /// </summary>
        private string JKQX = "";

        /// <summary>
        /// 线程执行成功标识
        /// </summary>
        private bool dicResult = false;

        /// <summary>
        /// 线程执行返回结果
        /// </summary>
        private string returnMessage;

        /// <summary>
        /// 征收项目代码
        /// </summary>
        private string TextZSXMDM;

        /// <summary>
        /// 当前时间
        /// </summary>
        private DateTime dtSevereTime = Common.GetServerDataTime();

        /// <summary>
        ///前台征收项目选项
        /// </summary>
        private Dictionary<String, String> dicZSXMMC = Common.BindingDictionary("LevyItemsType");

        #endregion

        #region 方法

        /// <summary>
        /// 页面关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void fabTabItem_TabClosing(object sender, RoutedEventArgs e)
        {
            // Only the query progress window is closed here; the payment loading window in
            // ldwindow is left alone. load stays null until the first query starts, hence the
            // check.
            try
            {
                if (load != null)
                {
                    load.Close();
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 业务：查询应开具扣款信息
        /// </summary>
        /// <param name="returnRef">应开具扣款信息</param>
        /// <returns>应开具扣款信息</returns>
        public bool InqureYkpxx(List<UC_YKPXXEntity> returnRef)
        {
            // The button is disabled for the whole call and re-enabled on both the normal and the
            // exception path. That touches a control, so this method has to run on the UI thread,
            // which is why the worker marshals it through the dispatcher.
            ButtonQuery.IsEnabled = false;

            try
            {
                bool IsHaveData = false;
                // The request carries the tax number, djxh from the selected enterprise, and the
                // range exactly as already formatted in dStartTime and dEndTime. Callers must set
                // those fields before calling.
                string innerXml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML comment=\"查询应开票信息请求报文\">"
                            + "  <business>"
                            + "       <nsrsbh>" + CompanyTaxNumber + "</nsrsbh>"
                            + "       <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>"
                            + "       <jsrqq>" + dStartTime + "</jsrqq>"
                            + "       <jsrqz>" + dEndTime + "</jsrqz>"
                            + "  </business></taxML>";
                // A transport failure, a reply that is not well-formed XML, or a reply without
                // returnMessage or returnCode throws here and reaches the catch below.
                string refreshStr = Common.doServiceForNew("HXZG.ZS.KKXXCX", innerXml);
                XmlDocument returnDoc = new XmlDocument();
                returnDoc.LoadXml(refreshStr);
                returnMessage = Convert.ToString(returnDoc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                string returnCode = Convert.ToString(returnDoc.SelectSingleNode("taxML/business/returnCode").InnerText);
                // ybdBz stays empty when the Ybdxx flag is absent, and an empty flag keeps
                // code-10101 rows from getting their pay buttons below.
                string ybdBz = "";
                if (returnCode.Equals("100"))    //表示数据请求数据成功，然后进行处理
                {
                    // IsHaveData means the service answered with code 100, not that rows exist. A
                    // successful reply with no ykpxx or kkxx still returns true and leaves
                    // returnRef unchanged, and the completed handler turns that into the
                    // no-payment-information notice.
                    IsHaveData = true;
                    if (returnDoc.SelectSingleNode("taxML/business/returnData/Ybdxx/ybdBz") != null)
                    { ybdBz = returnDoc.SelectSingleNode("taxML/business/returnData/Ybdxx/ybdBz").InnerText; }
                    // Pending items that still need paying come from ykpxx; already-deducted ones
                    // come from kkxx, read further down.
                    XmlNode xnNodeModify = returnDoc.SelectSingleNode("taxML/business/returnData/ykpxx");  //应开票信息

                    //表示存在数据信息
                    if (xnNodeModify != null)
                    {

                        foreach (XmlNode childNode in xnNodeModify.ChildNodes)
                        {
                            // Only pending items whose iskk is N become rows. A child element with
                            // no iskk element makes SelectSingleNode return null, the InnerText
                            // access throws, and the whole query goes to the catch.
                            if (childNode.NodeType == XmlNodeType.Element && childNode.SelectSingleNode("iskk").InnerText == "N")
                            {
                                // Each pending row starts with ISKK No and KKButton false. The
                                // cases below can only switch buttons on, so the order of child
                                // elements in the reply does not change the result.
                                UC_YKPXXEntity entity = new UC_YKPXXEntity();
                                entity.ISKK = CategoryCl.No;
                                entity.KKButton = false;
                                foreach (XmlNode xmnode in childNode.ChildNodes)
                                {
                                    if (xmnode.NodeType == XmlNodeType.Element)
                                    {
                                        switch (xmnode.Name)
                                        {
                                            case "zsxh":    //完税凭证号
                                                entity.ZSXH = xmnode.InnerText;
                                                break;
                                            case "sssq_q":    //税款所属期起
                                                entity.SSSQQ = xmnode.InnerText;
                                                break;
                                            case "sssq_z":   //税款所属期止
                                                entity.SSSQZ = xmnode.InnerText;
                                                break;
                                            case "zsxm_dm":   //征收项目代码
                                                entity.ZSXMDM = xmnode.InnerText;
                                                // Code 10101 rows get their deduction and UnionPay
                                                // buttons only when the reply's ybdBz is Y; every
                                                // other code turns both on. Example: zsxm_dm 10101
                                                // with an empty ybdBz leaves KKButton false, unless
                                                // a pzzl_dm of BDA0610865 in the same row turns it
                                                // on anyway.
                                                if (entity.ZSXMDM == "10101")
                                                {
                                                    if (ybdBz == "Y")
                                                    {
                                                        entity.KKButton = true;
                                                        entity.YLKKButton = true;
                                                    }
                                                }
                                                else
                                                {
                                                    entity.KKButton = true;
                                                    entity.YLKKButton = true;
                                                }
                                                break;
                                            case "zsxm_mc":   //征收项目代码名称
                                                entity.ZSXMMC = xmnode.InnerText;
                                                break;
                                            case "pzzl_dm":   //凭证种类代码
                                                entity.PZZLDM = xmnode.InnerText;
                                                if (entity.PZZLDM == "BDA0610865")
                                                {
                                                    entity.KKButton = true;
                                                    entity.YLKKButton = true;
                                                }
                                                break;
                                            case "zspm_dm":  //征收品目代码
                                                entity.ZSPMDM = xmnode.InnerText;
                                                break;
                                            case "se":   //税额
                                                // An empty se element leaves SE at the entity's own
                                                // default instead of storing an empty string.
                                                if (xmnode.InnerText != null && xmnode.InnerText != "")
                                                {
                                                    entity.SE = xmnode.InnerText;
                                                }
                                                break;
                                            case "yzpzxh":   //原完税凭证序号
                                                entity.YZPZXH = xmnode.InnerText;
                                                break;
                                            case "yzpzmxxh":  //原完税凭证序号
                                                entity.yzpzmxxh = xmnode.InnerText;
                                                break;
                                            case "yzfsrq":  //原发生日期
                                                entity.YZFSRQ = xmnode.InnerText;
                                                break;
                                            case "jkqx":   //缴款期限
                                                entity.JKQX = xmnode.InnerText;
                                                // The JKQX field keeps the last jkqx seen across all
                                                // rows of both lists, not a value for each row.
                                                JKQX = xmnode.InnerText;
                                                break;
                                            case "skzlDm":  //税款征收方式
                                                entity.skzlDm = xmnode.InnerText;
                                                break;
                                            case "sksxDm": //税款属性
                                                entity.sksxDm = xmnode.InnerText;
                                                break;
                                            case "skssswjgDm": //税款缴纳税务机关
                                                entity.SKSSSWJGDM = xmnode.InnerText;
                                                break;
                                            case "sfngjk":
                                                entity.sfngjk = xmnode.InnerText;
                                                break;
                                        }
                                    }
                                }
                                // Each pending row is added whether or not any of its buttons were
                                // enabled.
                                returnRef.Add(entity);
                            }
                        }
                    }
                    // Already-deducted rows are appended after the pending rows, so the grid lists
                    // pending items first.
                    xnNodeModify = returnDoc.SelectSingleNode("taxML/business/returnData/kkxx"); //已扣款信息
                    if (xnNodeModify != null)
                    {
                        foreach (XmlNode childNode in xnNodeModify.ChildNodes)
                        {
                            if (childNode.NodeType == XmlNodeType.Element)
                            {
                                UC_YKPXXEntity entity = new UC_YKPXXEntity();
                                foreach (XmlNode xmnode in childNode.ChildNodes)
                                {
                                    if (xmnode.NodeType == XmlNodeType.Element)
                                    {
                                        switch (xmnode.Name)
                                        {
                                            case "yzpzxh":   //完税凭证号
                                                entity.YZPZXH = xmnode.InnerText;
                                                break;
                                            case "sssq_q":   //税款所属期起
                                                entity.SSSQQ = xmnode.InnerText;
                                                break;
                                            case "sssq_z":    //税款所属期止
                                                entity.SSSQZ = xmnode.InnerText;
                                                break;
                                            case "yzfsrq":   //原发生日期
                                                entity.YZFSRQ = xmnode.InnerText;
                                                break;
                                            case "kkse":    //已扣款金额
                                                entity.SE = xmnode.InnerText;
                                                break;
                                            case "zsxm_dm":    //征收项目代码
                                                entity.ZSXMDM = xmnode.InnerText;
                                                break;
                                            case "zsxm_mc":   //征收项目名称
                                                entity.ZSXMMC = xmnode.InnerText;
                                                break;
                                            case "pzzl_dm":   //凭证种类代码
                                                entity.PZZLDM = xmnode.InnerText;
                                                break;
                                            case "jkqx":    //缴款期限
                                                entity.JKQX = xmnode.InnerText;
                                                JKQX = xmnode.InnerText;
                                                break;
                                            case "jkrq":
                                                entity.XSSR = xmnode.InnerText;
                                                // The deduction date column dtKKRQ becomes visible
                                                // as soon as any deducted row carries a jkrq.
                                                // Nothing here hides it again, so it stays visible
                                                // on later queries.
                                                dtKKRQ.Visibility = Visibility.Visible;
                                                break;
                                            case "iskk":    //是否扣款
                                                // Only iskk Y marks the row as deducted and enables
                                                // its receipt button; any other iskk value records
                                                // No and leaves ReceiptButton unset.
                                                if (Convert.ToString(xmnode.InnerText) == "Y")
                                                {
                                                    entity.ISKK = CategoryCl.Yes;
                                                    entity.ReceiptButton = true;
                                                }
                                                else
                                                {
                                                    entity.ISKK = CategoryCl.No;
                                                }
                                                break;
                                            case "sphm":  //审批号码（批复编号）
                                                entity.SPHM = xmnode.InnerText;
                                                break;
                                        }
                                    }
                                }
                                // Deducted rows never get the deduction, UnionPay or reason
                                // buttons, whatever the parse above set.
                                entity.KKButton = false;
                                entity.YLKKButton = false;
                                entity.BNKKYYButton = false;
                                returnRef.Add(entity);
                            }
                        }
                    }
                }
                ButtonQuery.IsEnabled = true;
                return IsHaveData;
            }
            catch (Exception ex)
            {
                // Rethrowing hands the exception to the caller. InqureYkpxxWorker_DoWork turns it
                // into dicResult false with the exception text, and the payment success paths see
                // it in their own catch blocks.
                ButtonQuery.IsEnabled = true;
                throw ex;
            }
        }

        /// <summary>
        /// 业务：扣款
        /// </summary>
        public void ReduceMoney()
        {
            // ReduceMoney reports its outcome through dicResult and returnMessage rather than by
            // returning or throwing, and it needs selEntity to be set beforehand. Window work goes
            // through Dispatcher.Invoke, so the method works both from ReduceMoneyWorker's thread
            // and from Button_Click on the UI thread, where Invoke runs the lambda at once.
            this.Dispatcher.Invoke(new Action(() =>
            {
                ldwindow = new LoadlingWindow("正在执行缴款操作，请稍候……");
                ldwindow.Topmost = true;
                ldwindow.Show();
            }));
            try
            {
                // sfxyh is looked up from the enterprise tax number and sent with the row's YZPZXH
                // and its ZSXH as zsuuid. dicResult is cleared before the request so that a stale
                // true from an earlier query cannot survive a failed payment.
                string sfxyh = Common.GetSfxyh(App.SelectedQYXX.QYSH, false);
                dicResult = false;
                string innerXml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML comment=\"纳税人申报缴款请求报文\">"
                            + "  <business>"
                            + "       <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>"
                            + "       <yzpzxh>" + selEntity.YZPZXH + "</yzpzxh>"
                            + "       <sfxyh>" + sfxyh + "</sfxyh>"
                            + "       <zsuuid>" + selEntity.ZSXH + "</zsuuid>"
                            + "  </business></taxML>";

                string refreshStr = Common.doServiceForNew("HXZG.ZS.NSRSBKK", innerXml);
                XmlDocument returnDoc = new XmlDocument();
                returnDoc.LoadXml(refreshStr);
                returnMessage = Convert.ToString(returnDoc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                string returnCode = Convert.ToString(returnDoc.SelectSingleNode("taxML/business/returnCode").InnerText);
                if (returnCode.Equals("100"))    //表示数据请求数据成功，然后进行处理
                {
                    dicResult = true;
                    // A successful deduction for code 10101 is also recorded through
                    // Common.WriteData.
                    if (selEntity.ZSXMDM == "10101")
                    {
                        Common.WriteData("点击增值税扣款按钮");
                    }
                }
                // The loading window is closed on success and on a non-100 code alike. A non-100
                // reply leaves dicResult false, with the service's own returnMessage for the
                // caller to show.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    ldwindow.Close();
                }));
            }
            catch (Exception ex)
            {
                // Any exception, including one from GetSfxyh before anything is sent, closes the
                // loading window and stores the full exception text as the message the caller will
                // display.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    ldwindow.Close();
                    dicResult = false;
                    returnMessage = ex.ToString();
                }));
            }
        }
        #endregion

        #region 控件事件

        /// <summary>
        /// 查询应扣款信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InqureYKPXX_Click(object sender, RoutedEventArgs e)
        {
            // The inner try turns any failure into a failed statistics write-back. The outer
            // message box is reached only if that write-back itself throws.
            try
            {
                try
                {
                    CompanyTaxNumber = TextBoxTaxNumber.Text.Trim();
                    // SelectedDate.Value throws when a picker is empty. That lands in the inner
                    // catch, is recorded as a failed query, and no query starts.
                    dStartTime = deStartTime.SelectedDate.Value.ToString("yyyy-MM-dd");
                    dEndTime = deEndTime.SelectedDate.Value.ToString("yyyy-MM-dd");
                    // The success record is written just before the worker starts, so it reflects
                    // the click, not the service's answer. If a previous query is still running,
                    // RunWorkerAsync throws and the inner catch also writes a failure record.
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>税费明细>缴款管理>应缴款信息查询>点击>查询>成功", App.SelectedQYXX.QYSH, "true", null);
                    InqureYkpxxWorker.RunWorkerAsync();
                }
                catch (Exception ex)
                {
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>税费明细>缴款管理>应缴款信息查询>点击>查询>失败", App.SelectedQYXX.QYSH, "false", ex.Message);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 银联缴款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void YLJK_Click(object sender, RoutedEventArgs e)
        {
            // The checks run in order. Surtax codes 10109, 30203 and 30216 are refused for
            // UnionPay, then rows whose sfngjk is N are sent to the tax office, and only then is
            // the user asked to confirm.
            try
            {
                try
                {
                    // With no row selected the cast yields null and the ZSXMDM access throws. The
                    // inner catch records a failed statistic and no message is shown.
                    UC_YKPXXEntity selectedUC_YKPXXEntity = DeductionDataGrid.SelectedItem as UC_YKPXXEntity;
                    if (selectedUC_YKPXXEntity.ZSXMDM.Equals("10109") || selectedUC_YKPXXEntity.ZSXMDM.Equals("30203") || selectedUC_YKPXXEntity.ZSXMDM.Equals("30216"))
                    {
                        Common.ShowMesssgeBoxMibeto("附加税暂不支持银联缴款！");
                        return;
                    }

                    // If the reply had no sfngjk element the property may be null, and Equals then
                    // throws into the inner catch like any other failure here.
                    if (selectedUC_YKPXXEntity != null && selectedUC_YKPXXEntity.sfngjk.Equals("N"))
                    {
                        Common.ShowErrorMesssgeBoxMibeto("纳税人可能还涉及其他涉税事宜，请到主管税务机关缴纳");
                        return;
                    }

                    if (Common.ShowConfirmMesssgeBoxMibeto("确认申请缴款？") == MibetoMessageResult.YES)
                    {
                        if (!(DeductionDataGrid.SelectedItem is UC_YKPXXEntity))
                        {
                            Common.ShowErrorMesssgeBoxMibeto("获取前台数据异常");
                        }
                        else
                        {
                            // Both pay flags are turned off on the row before it goes to
                            // Common.UnionPaychargeback, so the row's flags no longer allow
                            // another deduction or UnionPay payment.
                            selectedUC_YKPXXEntity.KKButton = false;
                            selectedUC_YKPXXEntity.YLKKButton = false;

                            Common.UnionPaychargeback(selectedUC_YKPXXEntity);
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>缴款信息管理>缴款管理>缴款-银联缴款", App.SelectedQYXX.QYSH, "true", null);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>缴款信息管理>缴款管理>缴款-银联缴款", App.SelectedQYXX.QYSH, "false", ex.Message);
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 申请缴款 事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Unlike UnionPay, a deduction request is allowed for codes 10109, 30203, 30216 and
            // 10111 even when sfngjk is N; for any other code an N blocks it. Example: ZSXMDM
            // 10111 with sfngjk N goes straight to the confirmation, while 10101 with sfngjk N is
            // stopped.
            try
            {
                try
                {
                    // selEntity is stored in the field because ReduceMoney reads the row from
                    // there. A null selection throws on ZSXMDM and is logged as a failure by the
                    // inner catch.
                    selEntity = DeductionDataGrid.SelectedItem as UC_YKPXXEntity;
                    if (!selEntity.ZSXMDM.Equals("10109") && !selEntity.ZSXMDM.Equals("30203") && !selEntity.ZSXMDM.Equals("30216") && !selEntity.ZSXMDM.Equals("10111"))
                    {
                        if (selEntity.sfngjk.Equals("N"))
                        {
                            Common.ShowErrorMesssgeBoxMibeto("纳税人可能还涉及其他涉税事宜，请到主管税务机关缴纳");
                            return;
                        }
                    }

                    if (Common.ShowConfirmMesssgeBoxMibeto("确认申请缴款？") == MibetoMessageResult.YES)
                    {
                        if (!(DeductionDataGrid.SelectedItem is UC_YKPXXEntity))
                        {
                            Common.ShowErrorMesssgeBoxMibeto("获取前台数据异常");
                        }
                        else
                        {
                            CompanyTaxNumber = TextBoxTaxNumber.Text.Trim();
                            // Like the query click handler, the refresh queries below send the
                            // picked dates as yyyy-MM-dd; an empty picker sends "".
                            dStartTime = deStartTime.SelectedDate.HasValue ? deStartTime.SelectedDate.Value.ToString("yyyy-MM-dd") : "";
                            dEndTime = deEndTime.SelectedDate.HasValue ? deEndTime.SelectedDate.Value.ToString("yyyy-MM-dd") : "";
                            // ReduceMoney runs synchronously on the UI thread here rather than
                            // through ReduceMoneyWorker, so its outcome in dicResult is ready on
                            // the next line.
                            ReduceMoney();
                            if (!dicResult)
                            {
                                Common.ShowErrorMesssgeBoxMibeto(returnMessage);
                            }
                            else
                            {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "缴款成功");
                                listYKPXX.Clear();
                                // After a successful payment the list is refilled by a direct
                                // InqureYkpxx call, whose result overwrites dicResult. The worker
                                // then queries again and rebinds DeductionDataGrid in its
                                // completed handler. The statistic is written only on this success
                                // branch.
                                dicResult = InqureYkpxx(listYKPXX);
                                if (!dicResult)
                                {
                                    Common.ShowErrorMesssgeBoxMibeto(returnMessage);
                                }
                                InqureYkpxxWorker.RunWorkerAsync();
                                Common.ExecuteDataWriteBack("数据统计", "网上申报>缴款信息管理>缴款管理>缴款-申请缴款", App.SelectedQYXX.QYSH, "true", null);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>缴款信息管理>缴款管理>缴款-申请缴款", App.SelectedQYXX.QYSH, "false", ex.Message);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 银联二维码缴款
        /// </summary>
        public void YlewmJK()
        {
            // The request identifies the row by selEntity.YZPZXH, which YLEWM_Click sets just
            // before calling, and adds the enterprise's djxh and its SWJGBM as zsjgdm.
            try
            {
                string innerXml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML comment=\"银联二维码缴税请求报文\" >"
                            + "  <business>"
                            + "       <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>"
                            + "       <yzpzxh>" + selEntity.YZPZXH + "</yzpzxh>"
                            + "       <zsjgdm>" + App.SelectedQYXX.SWJGBM + "</zsjgdm>"
                            + "  </business></taxML>";

                string refreshStr = Common.doServiceForNew("HXZG.ZS.YLERMJS", innerXml);
                XmlDocument returnDoc = new XmlDocument();
                returnDoc.LoadXml(refreshStr);
                // This returnMessage is a local that hides the field, so a failure code is shown
                // directly and never stored for other handlers.
                string returnMessage = Convert.ToString(returnDoc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                string returnCode = Convert.ToString(returnDoc.SelectSingleNode("taxML/business/returnCode").InnerText);
                if (returnCode.Equals("100"))
                {
                    // On success the imgByte text is passed as a string to YLWEMwindow, which is
                    // shown modally. An empty imgByte shows nothing, and a missing imgByte element
                    // throws into the catch.
                    string imgByte = Convert.ToString(returnDoc.SelectSingleNode("taxML/business/returnData/imgByte").InnerText);
                    if (!string.IsNullOrEmpty(imgByte))
                    {
                        YLWEMwindow window = new YLWEMwindow(imgByte);
                        window.ShowDialog();
                    }
                }
                else
                {
                    Common.ShowErrorMesssgeBoxMibeto(returnMessage);
                }
            }
            catch (Exception ex)
            {
                // The local returnMessage is scoped to the try block, so returnMessage here is the
                // field. This path closes ldwindow, which only ReduceMoney creates, and shows no
                // message to the user.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    ldwindow.Close();
                    dicResult = false;
                    returnMessage = ex.ToString();
                }));
            }
        }

        /// <summary>
        /// 点击银联二维码获取图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void YLEWM_Click(object sender, RoutedEventArgs e)
        {
            // Confirmation is asked before the selection is checked. This path has none of the
            // surtax or sfngjk checks that the other two payment buttons make.
            try
            {
                if (Common.ShowConfirmMesssgeBoxMibeto("确认申请缴款？") == MibetoMessageResult.YES)
                {
                    if (!(DeductionDataGrid.SelectedItem is UC_YKPXXEntity))
                    {
                        Common.ShowErrorMesssgeBoxMibeto("获取前台数据异常");
                    }
                    else
                    {
                        CompanyTaxNumber = TextBoxTaxNumber.Text.Trim();
                        dStartTime = deStartTime.Text.Trim();
                        dEndTime = deEndTime.Text.Trim();
                        selEntity = DeductionDataGrid.SelectedItem as UC_YKPXXEntity;
                        YlewmJK();
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 根据外接进来的进行查询
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="companyTaxNumber"></param>
        /// <param name="ZSXMDM"></param>
        public void InqureYKPXX(DateTime startTime, DateTime endTime, string companyTaxNumber, string ZSXMDM)
        {
            // Presets the view from outside and runs the query. It clears the old rows and the
            // grid, sets both the pickers and the request fields (so the query does not depend on
            // parsing picker text), selects the matching item, and starts the worker.
            try
            {
                listYKPXX.Clear();
                DeductionDataGrid.ItemsSource = null;
                deStartTime.SelectedDate = startTime;
                dStartTime = startTime.ToString("yyyy-MM-dd");
                deEndTime.SelectedDate = endTime;
                dEndTime = endTime.ToString("yyyy-MM-dd");
                TextBoxTaxNumber.Text = companyTaxNumber;
                CompanyTaxNumber = companyTaxNumber;
                // Every item is checked and a later match would override an earlier one; with no
                // match the current selection stays. The cast works because
                // ComboBoxZSXMMC.ItemsSource is the Dictionary, whose items are
                // KeyValuePair<string,string>.
                for (int i = 0; i < ComboBoxZSXMMC.Items.Count; i++)
                {
                    if (((KeyValuePair<string, string>)ComboBoxZSXMMC.Items[i]).Key.Equals(ZSXMDM))
                    {
                        ComboBoxZSXMMC.SelectedIndex = i;
                    }
                }
                // If a query is still running, RunWorkerAsync throws and the catch passes the
                // exception back to the caller.
                InqureYkpxxWorker.RunWorkerAsync();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 通过隐藏类调用值
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="companyTaxNumber"></param>
        /// <param name="ZSXMDM"></param>
        public void Initialization(DateTime startTime, DateTime endTime, string companyTaxNumber, string ZSXMDM)
        {
            // Does the same presetting as InqureYKPXX but starts no query, so the grid stays empty
            // until a query is run.
            try
            {
                listYKPXX.Clear();
                DeductionDataGrid.ItemsSource = null;
                deStartTime.SelectedDate = startTime;
                dStartTime = startTime.ToString("yyyy-MM-dd");
                deEndTime.SelectedDate = endTime;
                dEndTime = endTime.ToString("yyyy-MM-dd");
                TextBoxTaxNumber.Text = companyTaxNumber;
                CompanyTaxNumber = companyTaxNumber;
                for (int i = 0; i < ComboBoxZSXMMC.Items.Count; i++)
                {
                    if (((KeyValuePair<string, string>)ComboBoxZSXMMC.Items[i]).Key.Equals(ZSXMDM))
                    {
                        ComboBoxZSXMMC.SelectedIndex = i;
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 生成缴款回执单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReceiptButton_Click(object sender, RoutedEventArgs e)
        {
            // Builds a single receipt record from the selected row and the enterprise, then fills
            // the Word template under ReceiptTemplate\DebitReceipt in the application directory
            // into a file the user picks. With no row selected, the first property access throws
            // and the message is shown.
            try
            {
                UC_YKPXXEntity selectedUC_YKPXXEntity = DeductionDataGrid.SelectedItem as UC_YKPXXEntity;
                UC_SQNRGLBLL ucsqnYLBLL = new UC_SQNRGLBLL();
                // The template marks are fetched by a fixed F_SQMBGL_ZJ key with QYBZ 1, and they
                // are passed to WriteHGWSWordMarks along with the template path.
                List<UC_SQNRGLEntity> mylistucsqnYL = ucsqnYLBLL.ScreenUC_SQNRGL(new UC_SQNRGLEntity { F_SQMBGL_ZJ = "CAFA1584BD554CED96668DFA0CBB25FB", QYBZ = 1 });

                Dictionary<string, object> templateParams = new Dictionary<string, object>();
                List<ReceiptMARK> listRecepitModel = new List<ReceiptMARK>();
                string strTempFilename = AppDomain.CurrentDomain.BaseDirectory + "ReceiptTemplate\\DebitReceipt\\缴款回执信息模板.doc";
                ReceiptMARK receiptEntity = new ReceiptMARK();
                string TempTime = "";
                // Reply dates are parsed with Convert.ToDateTime under the current culture and
                // written as yyyy年MM月dd日. An unparsable value throws, and the whole receipt is
                // abandoned with that error message.
                if (!string.IsNullOrEmpty(selectedUC_YKPXXEntity.YZFSRQ))
                {
                    TempTime = Convert.ToDateTime(selectedUC_YKPXXEntity.YZFSRQ).ToString("yyyy年MM月dd日");
                }

                string STime = "";
                if (!string.IsNullOrEmpty(selectedUC_YKPXXEntity.SSSQQ))
                {
                    STime = Convert.ToDateTime(selectedUC_YKPXXEntity.SSSQQ).ToString("yyyy年MM月dd日");
                }

                // The period text is start～end. With only SSSQZ present it begins with the
                // separator, and with neither it stays empty. Example: SSSQQ and SSSQZ on a
                // month's first and last day give those two days joined by ～.
                if (!string.IsNullOrEmpty(selectedUC_YKPXXEntity.SSSQZ))
                {
                    STime = STime + "～" + Convert.ToDateTime(selectedUC_YKPXXEntity.SSSQZ).ToString("yyyy年MM月dd日");
                }
                // TempTime fills FQSJ, CLSJ and KKRQ alike, and SE is copied unchanged into both
                // JEXX and JEDX.
                receiptEntity.FQSJ = TempTime;
                receiptEntity.CLSJ = TempTime;
                receiptEntity.KKRQ = TempTime;
                receiptEntity.NSRSBH = App.SelectedQYXX.QYSH;
                receiptEntity.NSRMC = App.SelectedQYXX.QYMC;
                receiptEntity.SSQ = STime;
                receiptEntity.SBB = selectedUC_YKPXXEntity.PZZLMC;
                receiptEntity.PZBH = selectedUC_YKPXXEntity.YZPZXH;
                receiptEntity.JEXX = selectedUC_YKPXXEntity.SE;
                receiptEntity.JEDX = selectedUC_YKPXXEntity.SE;
                listRecepitModel.Add(receiptEntity);
                if (listRecepitModel.Count > 0)
                {
                    // The receipt is passed in templateParams under this type-name string key, as
                    // WriteHGWSWordMarks receives it.
                    templateParams.Add("Mibeto.KJPT.Client.MibetoService.SB_KKCGHZEntity", listRecepitModel[0]);
                    // SaveFileDialog and DialogResult are the Windows Forms types. Cancelling the
                    // dialog writes nothing and shows nothing.
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.Filter = "Word文档|*.doc";
                    saveFileDialog.FileName = "缴款成功回执单.doc";
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        Common.WriteHGWSWordMarks(mylistucsqnYL, templateParams, strTempFilename, saveFileDialog.FileName);
                    }
                }
                else
                {
                    Common.ShowErrorMesssgeBoxMibeto("生成失败！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }

        #endregion

        #region 线程处理
        /// <summary>
        /// 申请缴款 线程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReduceMoneyWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // ReduceMoney already catches failures in its own try. This catch only sees exceptions
            // thrown outside that try, such as from the Dispatcher.Invoke that shows the loading
            // window.
            try
            {
                ReduceMoney();
            }
            catch (Exception ex)
            {
                dicResult = false;
                returnMessage = ex.ToString();
            }
        }

        /// <summary>
        /// 申请缴款 线程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReduceMoneyWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the thread that started the worker and mirrors Button_Click's success path:
            // a message, a direct requery, then a worker requery. dicResult and returnMessage are
            // the only outcome it reads.
            try
            {
                if (!dicResult)
                {
                    Common.ShowErrorMesssgeBoxMibeto(returnMessage);
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "缴款成功");
                    listYKPXX.Clear();
                    dicResult = InqureYkpxx(listYKPXX);
                    if (!dicResult)
                    {
                        Common.ShowErrorMesssgeBoxMibeto(returnMessage);
                    }
                    InqureYkpxxWorker.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询缴款信息线程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void InqureYkpxxWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // All the work is sent back to the UI thread with Dispatcher.Invoke, because the
            // progress window and the controls that InqureYkpxx touches belong to that thread; the
            // worker thread only waits. The list is cleared first because InqureYkpxx only
            // appends.
            try
            {
                this.Dispatcher.Invoke(new Action(() =>
                     {
                         try
                         {
                             load = new ShowQueryWindow();
                             load.Topmost = true;
                             load.Show();
                             listYKPXX.Clear();
                             dicResult = InqureYkpxx(listYKPXX);
                         }
                         catch (Exception ex)
                         {
                             dicResult = false;
                             returnMessage = ex.ToString();
                         }
                     }));
            }
            catch (Exception ex)
            {
                // Reached only if Invoke itself fails, since the lambda above already turns query
                // failures into dicResult and returnMessage.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    dicResult = false;
                }));
                returnMessage = ex.ToString();
            }
        }

        /// <summary>
        /// 查询缴款信息线程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void InqureYkpxxWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread. Setting ItemsSource to null first forces the grid to reread
            // listYKPXX, which is the same List instance every time and raises no change
            // notifications. A successful answer with no rows gets a warning; a failed one shows
            // returnMessage, which holds the service text or the exception text.
            try
            {
                DeductionDataGrid.ItemsSource = null;
                if (dicResult)
                {
                    if (listYKPXX != null && listYKPXX.Count() > 0)
                    {
                        DeductionDataGrid.ItemsSource = listYKPXX;
                    }
                    else
                    {
                        DeductionDataGrid.ItemsSource = null;
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.WarringMessage, "没有查询到缴款信息。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage() { okMessage = "知道了" });
                    }
                }
                else
                {
                    Common.ShowErrorMesssgeBoxMibeto(returnMessage);
                }
                // load is closed on both paths; DoWork created it during this same run.
                load.Close();
            }
            catch (Exception ex)
            {
                load.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 缴款失败数据查询
        /// <summary>
        /// 申请扣款失败数据查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDefeatQuery_Click(object sender, RoutedEventArgs e)
        {
            // Queries failed deductions for the dp* date range and binds them to
            // dgDeductionDefeat. It runs directly on the UI thread with no worker or progress
            // window, and an empty picker throws on SelectedDate.Value into the inner catch, where
            // it is recorded as a failed query.
            try
            {
                try
                {
                    String requestXML = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML>"
                                + "  <business comment=\"缴款失败信息查询请求报文\">"
                                + "       <djxh>"+App.SelectedQYXX.QYBZZD_1+"</djxh>"
                                + "       <sssq_q>"+this.dpStartTime.SelectedDate.Value.ToString("yyyy-MM-dd")+"</sssq_q>"
                                + "       <sssq_z>"+this.dpEndTime.SelectedDate.Value.ToString("yyyy-MM-dd")+"</sssq_z>"
                                + "  </business></taxML>";
                    string refreshStr = Common.doServiceForNew("HXZG.ZS.KKSBXXCX", requestXML);
                    XmlDocument returnDoc = new XmlDocument();
                    returnDoc.LoadXml(refreshStr);
                    returnMessage = returnDoc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                    string returnCode = returnDoc.SelectSingleNode("taxML/business/returnCode").InnerText;
                    List<UC_YKPXXEntity> ucykpxxEntityList = new List<UC_YKPXXEntity>();
                    if (returnCode.Equals("100"))    //表示数据请求数据成功，然后进行处理
                    {
                        // On code 100 the grid is always rebound, to an empty list when kksbxx is
                        // missing or has no element children, and the success statistic is
                        // written.
                        XmlNode xnNodeModify = returnDoc.SelectSingleNode("taxML/business/returnData/kksbxx");
                        //表示存在数据信息
                        if (xnNodeModify != null)
                        {
                            foreach (XmlNode childNode in xnNodeModify.ChildNodes)
                            {
                                if (childNode.NodeType == XmlNodeType.Element)
                                { 
                                    UC_YKPXXEntity entity = new UC_YKPXXEntity();
                                    foreach (XmlNode xmnode in childNode.ChildNodes)
                                    {
                                        if (xmnode.NodeType == XmlNodeType.Element)
                                        {
                                            // Several reply fields go into properties named for
                                            // other data: the deduction method code and name into
                                            // SKGKDM and YSKMDM, the status code and name into
                                            // ZSJGDM and ZSPMDM, and the deduction date into
                                            // YZFSRQ.
                                            switch (xmnode.Name)
                                            {
                                                case "yzpzxh":    //完税凭证号
                                                    entity.YZPZXH = xmnode.InnerText;
                                                    break;
                                                case "sphm":    //审批号码
                                                    entity.SPHM = xmnode.InnerText;
                                                    break;
                                                case "sssq_q":    //所属期起
                                                    entity.SSSQQ = xmnode.InnerText;
                                                    break;
                                                case "sssq_z":   //所属期止
                                                    entity.SSSQZ = xmnode.InnerText;
                                                    break;
                                                case "kkse":   //扣款金额
                                                    entity.SE = xmnode.InnerText;
                                                    break;
                                                case "zsxm_dm":   //征收项目代码
                                                    entity.ZSXMDM = xmnode.InnerText;
                                                    break;
                                                case "zsxmmc":   //征收项目代码名称
                                                    entity.ZSXMMC = xmnode.InnerText;
                                                    break;
                                                case "yzpzzl_dm":   //原凭证种类代码
                                                    entity.PZZLDM = xmnode.InnerText;
                                                    break;
                                                case "yzpzzlmc":   //原凭证种类名称
                                                    entity.PZZLMC = xmnode.InnerText;
                                                    break;
                                                case "kkfh_dm":   //扣款方式代码
                                                    entity.SKGKDM = xmnode.InnerText;
                                                    break;
                                                case "kkfhmc":   //扣款方式名称
                                                    entity.YSKMDM = xmnode.InnerText;
                                                    break;
                                                case "kkzt_dm":   //扣款状态代码
                                                    entity.ZSJGDM = xmnode.InnerText;
                                                    break;
                                                case "kkztmc":   //扣款状态名称
                                                    entity.ZSPMDM = xmnode.InnerText;
                                                    break;
                                                case "kkrq":    //扣款日期
                                                    entity.YZFSRQ = xmnode.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                    ucykpxxEntityList.Add(entity);
                                }
                            }
                        }
                        // Clearing ItemsSource before assigning the new list makes the grid drop
                        // the previous result even when the new list is empty.
                        this.dgDeductionDefeat.ItemsSource = null;
                        this.dgDeductionDefeat.ItemsSource = ucykpxxEntityList;
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>税费明细>缴款信息>缴款失败信息查询>点击>查询>成功", App.SelectedQYXX.QYSH, "true", null);
                    }
                    else
                    {
                        // A non-100 code shows the service message and writes no statistic, so
                        // only exceptions produce a failure record on this path.
                        Common.ShowMesssgeBoxMibeto(returnMessage);
                    }
                }
                catch (Exception ex)
                {
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>税费明细>缴款信息>缴款失败信息查询>点击>查询>失败", App.SelectedQYXX.QYSH, "false", ex.Message);
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        #endregion

    }
}
