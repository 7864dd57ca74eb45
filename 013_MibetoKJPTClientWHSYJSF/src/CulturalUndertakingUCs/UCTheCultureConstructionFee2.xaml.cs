using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Xml;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using BaseEntity = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity;

namespace Mibeto.KJPT.Client.WHSYJSF.CulturalUndertakingUCs
{
    /// <summary>
    /// UCTheCultureConstructionFee2.xaml 的交互逻辑
    /// </summary>
    public partial class UCTheCultureConstructionFee2 : UserControl
    {
        #region 字段

        /// <summary>
        /// 套表名称
        /// </summary>
        private Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();

        /// <summary>
        /// 企业申报报表状体信息实体
        /// </summary>
        private EnterpriseReportStatusEntity varReportStatus;

        /// <summary>
        /// 主页面的菜单列表
        /// </summary>
        private ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();

        /// <summary>
        /// 等待窗口
        /// </summary>
        private LoadlingWindow ldwindow;

        /// <summary>
        /// 所属开始日期
        /// </summary>
        private DateTime SSKSRQ = Common.GetServerDataTime();

        /// <summary>
        /// 所属结束日期
        /// </summary>
        private DateTime SSJSRQ = Common.GetServerDataTime();

        /// <summary>
        /// 填表日期
        /// </summary>
        private DateTime TBRQ = Common.GetServerDataTime();

        /// <summary>
        /// 服务器日期
        /// </summary>
        private DateTime serverDate = Common.GetServerDataTime();

        #region 业务委托办理保证书相关

        /// <summary>
        /// 操作委托编号
        /// </summary>
        private string _CZWDBH;

        /// <summary>
        /// 填报状态
        /// </summary>
        private string _TBZT;

        /// <summary>
        /// 凭证类型
        /// </summary>
        private string PZZLDM = "BDA0610333";

        #endregion 业务委托办理保证书相关

        #region 文化事业建设费代扣代缴报告表

        /// <summary>
        /// ConsumerReportDataGrid
        /// </summary>
        private ReportDataGrid<WHSYJSFDKDJBGBEntity> rdgWHSYJSFDKDJBGB;

        #endregion 文化事业建设费代扣代缴报告表

        #endregion 字段

        #region 构造函数

        /// <summary>
        /// 默认实例化
        /// </summary>
        public UCTheCultureConstructionFee2()
        {
            try
            {
                InitializeComponent();

                //后台线程加载报表
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                worker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 实例化，可切换菜单
        /// </summary>
        /// <param name="state">true 显示Menu_Ora菜单</param>
        public UCTheCultureConstructionFee2(bool state)
        {
            try
            {
                InitializeComponent();
                if (state)
                {
                    Menu_Def.Visibility = Visibility.Collapsed;
                    Menu_Ora.Visibility = Visibility.Visible;
                }

                //后台线程加载报表
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                worker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #endregion 构造函数

        #region Ribbon按钮菜单

        /// <summary>
        /// 菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Both menus share this handler, so the popup is re-anchored to whichever menu
                // button was clicked; after the alternate menu has been used the popup stays
                // anchored to btnMenu_Ora.
                if (((Button)sender).Name == "btnMenu_Ora")
                {
                    ppMenu.PlacementTarget = btnMenu_Ora;
                }
                ppMenu.IsOpen = true;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 鼠标经过PullDownMenu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                StackPanel spMenuButton = sender as StackPanel;
                spMenuButton.Background = new SolidColorBrush(ReportHelper.ToColor("#FFFFAF03"));
                // The item template places the Image at index 0 and the Label at index 1; changing
                // the DataTemplate order breaks this lookup.
                Label lbMenuButton = spMenuButton.Children[1] as Label;
                Image imMenuButton = spMenuButton.Children[0] as Image;
                if (imMenuButton != null && lbMenuButton != null)
                {
                    // The icon is chosen by the label text, so the menu names set in
                    // Initialization must match these cases exactly.
                    switch (lbMenuButton.Content.ToString())
                    {
                        case "报税向导":
                            imMenuButton.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iGuideMenuInvert.png", UriKind.Relative));
                            break;

                        case "填写说明":
                            imMenuButton.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanationInvert.png", UriKind.Relative));
                            break;

                        case "数据导入":
                            imMenuButton.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iDataInputInvert.png", UriKind.Relative));
                            break;

                        case "手工申报":
                            imMenuButton.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iManualFilingInvert.png", UriKind.Relative));
                            break;
                    }
                }
                if (lbMenuButton != null)
                {
                    lbMenuButton.Foreground = new SolidColorBrush(Colors.White);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 鼠标离开PullDownMenu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                StackPanel spMenuButton = sender as StackPanel;
                spMenuButton.Background = new SolidColorBrush(Colors.White);
                Label lbMenuButton = spMenuButton.Children[1] as Label;
                Image imMenuButton = spMenuButton.Children[0] as Image;
                if (imMenuButton != null && lbMenuButton != null)
                {
                    switch (lbMenuButton.Content.ToString())
                    {
                        case "报税向导":
                            imMenuButton.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iGuideMenu.png", UriKind.Relative));
                            break;

                        case "填写说明":
                            imMenuButton.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanation.png", UriKind.Relative));
                            break;

                        case "数据导入":
                            imMenuButton.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iDataInput.png", UriKind.Relative));
                            break;

                        case "手工申报":
                            imMenuButton.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iManualFiling.png", UriKind.Relative));
                            break;
                    }
                }
                if (lbMenuButton != null)
                {
                    lbMenuButton.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// PullDownMenu单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PullDownMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                ppMenu.IsOpen = false;
                StackPanel spMenuButton = sender as StackPanel;
                Label lbMenuButton = spMenuButton.Children[1] as Label;
                switch (lbMenuButton.Content.ToString())
                {
                    case "数据导入":
                        break;

                    case "手工申报":
                        break;

                    case "报税向导":
                        Common.ShowGuideMenuWindow("TheCultureConstructionFee", tcTheCultureConstructionFee);
                        break;

                    case "填写说明":
                        // The help document is opened from a fixed path under the application
                        // folder; if the file is missing, Process.Start throws and the catch shows
                        // the error.
                        Process.Start(AppDomain.CurrentDomain.BaseDirectory + @"FillingExplanation\CulturalUndertaking\文化事业建设费.DOC");
                        break;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #endregion Ribbon按钮菜单

        #region 导出Excel

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="savePath">导出路径</param>
        private void ExportExcel(string savePath)
        {
            string extension = Path.GetExtension(savePath);

            NPOI.XSSF.UserModel.XSSFWorkbook workbookForXLSX = null;
            NPOI.HSSF.UserModel.HSSFWorkbook workbookForXLS = null;

            NPOI.SS.UserModel.ISheet sheet1 = null;
            string templateFilePath = null;

            // Only .xls and .xlsx are handled; any other extension leaves sheet1 null and the
            // export throws.
            switch (extension)
            {
                case ".xls":
                    templateFilePath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\WHSYJSFReport\文化事业建设费代扣代缴报告表.xls";
                    workbookForXLS = Common.ExcelOpen_97_2003(templateFilePath);
                    break;

                case ".xlsx":
                    templateFilePath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\WHSYJSFReport\文化事业建设费代扣代缴报告表.xlsx";
                    workbookForXLSX = Common.ExcelOpen_2007(templateFilePath);
                    break;
            }
            if (workbookForXLSX != null)
            {
                sheet1 = workbookForXLSX.GetSheet("文化事业建设费代扣代缴报告表");
            }
            if (workbookForXLS != null)
            {
                sheet1 = workbookForXLS.GetSheet("文化事业建设费代扣代缴报告表");
            }

            // The header cells are filled only while the tab is visible; the data cells are always
            // written.
            if ((Visibility.Visible == tiWHSYJSFDKDJBGB.Visibility))
            {
                sheet1.GetRow(2).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("扣缴人识别号：" + lbWHSYJSF_WHSYJSFDKDJBGB_JNRSBH.Content.ToString());
                sheet1.GetRow(3).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("扣缴人名称（公章）：" + lbWHSYJSF_WHSYJSFDKDJBGB_NSRMC.Content.ToString());
                sheet1.GetRow(4).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("费款所属期：" + lbWHSYJSF_WHSYJSFDKDJBGB_SKSSQ.Content);
                sheet1.GetRow(4).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期：" + lbWHSYJSF_WHSYJSFDKDJBGB_TBRQ.Content);
            }
            // Data rows start at sheet row 6 (zero-based), and each grid row i is written to row
            // i+6; the template must have at least that many rows, because GetRow returns null for
            // a missing row.
            for (int i = 0; i < rdgWHSYJSFDKDJBGB.DataSource.Count; i++)
            {
                sheet1.GetRow(i + 6).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgWHSYJSFDKDJBGB.DataSource[i].BYJE);
                sheet1.GetRow(i + 6).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgWHSYJSFDKDJBGB.DataSource[i].BNLJ);
            }

            //保存Sheet状态
            Common.ExcelSetSheetStat(workbookForXLS, workbookForXLSX, varReportStatus.SBZT_MC);
            //保存文档选中的默认Sheet
            Common.ExcelSetSelectedSheetIndex(workbookForXLS, workbookForXLSX, 0);
            //保护Sheet
            Common.ExcelSetProtect(workbookForXLS, workbookForXLSX);
            //保存Excel
            Common.ExcelSave(workbookForXLS, workbookForXLSX, savePath);
        }

        #endregion 导出Excel

        #region Ribbon按钮

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //保存报表
                string saveResult = SaveReport();

                // A non-empty key means the save succeeded; state "1" marks the save step done,
                // while a failure drops back to "0".
                if (!string.IsNullOrEmpty(saveResult))
                {
                    _TBZT = "1";
                    ChangeButtonStatus(_TBZT);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.About, "保存成功。");
                }
                else
                {
                    _TBZT = "0";
                    ChangeButtonStatus(_TBZT);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.About, "保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 报送
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The report is always saved before validation and submission, so what is sent
                // matches what is stored and _CZWDBH holds a valid key for the status update after
                // submission.
                if (!string.IsNullOrEmpty(SaveReport()))
                {
                    string verificationResult = VerificationForm();

                    // VerificationForm returns "0" on success; any other string is the error text
                    // shown to the user.
                    if (verificationResult.Equals("0"))
                    {
                        // Cell ("3","2") holds the amount payable; it is passed into the
                        // confirmation text and is also used to decide on payment after
                        // submission.
                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Confirm, ReportCommon.YHSumbitInfomation(rdgWHSYJSFDKDJBGB.GetCellValue("3", "2")), "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.Yes)
                        {
                            Submit();
                        }
                    }
                    else
                    {
                        _TBZT = "1";
                        ChangeButtonStatus(_TBZT);
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, verificationResult, "校验错误", MibetoMessageButtonType.OK);
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "申报过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 校验
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVerification_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(SaveReport()))
                {
                    string verificationResult = VerificationForm();

                    if (verificationResult.Equals("0"))
                    {
                        _TBZT = "2";
                        ChangeButtonStatus(_TBZT);
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.About, "校验通过，请单击提交按钮将报表提交到国税局。");
                    }
                    else
                    {
                        _TBZT = "1";
                        ChangeButtonStatus(_TBZT);
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, verificationResult, "校验错误", MibetoMessageButtonType.OK);
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "校验过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Confirm, "重置报表会清空已填写的报表数据，是否确认重置报表？") == MibetoMessageResult.Yes)
                {
                    using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                    {
                        // Every apply key is built from the taxpayer id, the voucher type from the
                        // status list and the period end date, so changing any of these points the
                        // save or delete at another record.
                        string appKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].PZZL_DM, SSJSRQ);
                        // The server copy and the local copy are both deleted under the same apply
                        // key, so the reload that follows finds no stored data and shows a blank
                        // form.
                        client.DeleteCulturalUndertakingReport(App.loginResultEntity.userEntity, appKey, "2");
                        new UC_WHSYJSFDeleteReportBLL().DeleteCulturalUndertakingReport(appKey, "2");
                    }
                    // The grid was registered by name in SetReportPanel; it must be unregistered
                    // before a new grid with the same name is registered, or RegisterName throws.
                    this.UnregisterName(rdgWHSYJSFDKDJBGB.Name);
                    // The report grid is always the last child of gWHSYJSFDKDJBGB because
                    // SetReportPanel appends it, so removing the last child removes the old
                    // report.
                    gWHSYJSFDKDJBGB.Children.RemoveAt(gWHSYJSFDKDJBGB.Children.Count - 1);
                    _TBZT = "0";
                    // Clearing the key makes the next save insert a new record instead of updating
                    // the deleted one.
                    _CZWDBH = null;

                    //后台线程加载报表
                    BackgroundWorker worker = new BackgroundWorker();
                    worker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                    worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                    worker.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 缴款按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCutPayment_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Common.DeclarationAndCutPaymentMessage(Convert.ToDouble(rdgWHSYJSFDKDJBGB.GetCellValue("3", "2")), this, SSKSRQ, SSJSRQ, "65", "尊敬的纳税人，您本期已申报成功，请在【缴款管理】模块发起缴款并查询缴款结果。", "尊敬的纳税人，您本期已申报成功，根据税总【2012】第25号公告，本期应缴纳税款≤1元，不会产生缴款信息。", "我要缴款", "暂不缴款");
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 一键0申报
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnZeroSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only an explicit No cancels; any other result from the dialog goes ahead with
                // clearing the data.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Confirm, "一键0申报是将您本期《文化事业建设费申报表》进行空表申报，若本期填写了数据，数据将会清零。您是否进行一键0申报？点击“是”进行一键0申报，点击“否”取消一键0申报。") == MibetoMessageResult.No)
                {
                    return;
                }

                ldwindow = new LoadlingWindow("数据正在清零，请稍候。");
                ldwindow.Topmost = true;
                ldwindow.Show();

                // RestReport deletes the stored data on both sides and redraws a blank form before
                // validation runs, so a zero filing always submits an empty report.
                RestReport();

                ldwindow.Close();

                string verificationResult = VerificationForm();

                if (verificationResult.Equals("0"))
                {
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Confirm, ReportCommon.YHSumbitInfomation(rdgWHSYJSFDKDJBGB.GetCellValue("3", "2")), "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.Yes)
                    {
                        Submit();
                    }
                }
                else
                {
                    _TBZT = "1";
                    ChangeButtonStatus(_TBZT);

                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Confirm, "尊敬的纳税人：\n    您的本期增值税无法通过申报系统表内表间校验规则，申报系统无法0申报。点击“详细信息”查看具体信息。", "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "详细信息", noMessage = "返回修改" }) == MibetoMessageResult.Yes)
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, verificationResult, "校验错误", MibetoMessageButtonType.OK);
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 缴款按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCutPaymentOra_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                List<string> jkxx = new List<string>();
                // Payment is offered only when the amount payable is 1 or more; below that nothing
                // is queried or paid.
                if (Convert.ToDouble(rdgWHSYJSFDKDJBGB.GetCellValue("3", "2")) >= 1)
                {
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Confirm, "尊敬的纳税人：\n    您本期消费税应缴纳税款" + Convert.ToDouble(rdgWHSYJSFDKDJBGB.GetCellValue("3", "2")) + "元，请确认缴款账户余额足够支付本期应缴纳税款。“立即缴款”和“稍后缴款”\n    点击“立即缴款”按钮完成税款缴纳，点击“稍后缴款”停留在原页面，不执行缴款操作。",
                                                   "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "立即缴款", noMessage = "稍后缴款" }) == MibetoMessageResult.Yes)
                    {
                        ldwindow = new LoadlingWindow("请稍候，正在缴款...");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                        string xmlString = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML comment=\"查询应开票信息请求报文\">" +
                                                "  <business>" +
                                                "       <nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" +
                                                "       <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
                                                "       <jsrqq>" + SSKSRQ.ToString("yyyy-MM-dd") + "</jsrqq>" +
                                                "       <jsrqz>" + SSJSRQ.ToString("yyyy-MM-dd") + "</jsrqz>" +
                                                "  </business></taxML>";
                        string code = Common.doServiceForNew("HXZG.ZS.KKXXCX", xmlString);
                        XmlDocument doc = new XmlDocument();
                        doc.LoadXml(code);

                        string strMessage = Convert.ToString(doc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                        string strCode = Convert.ToString(doc.SelectSingleNode("taxML/business/returnCode").InnerText);
                        // With a return code other than "100" no payment items are collected, and
                        // the returned message is shown instead of paying.
                        if (strCode.Equals("100"))
                        {
                            string zsxmdm = null;
                            string yzpzxh = null;
                            string iskk = null;
                            XmlNode xmlResult = doc.SelectSingleNode("taxML/business/returnData/kkxx");
                            if (xmlResult != null && xmlResult.ChildNodes.Count > 0)
                            {
                                foreach (XmlNode node in xmlResult.ChildNodes)
                                {
                                    if (node.NodeType == XmlNodeType.Element)
                                    {
                                        foreach (XmlNode node1 in node.ChildNodes)
                                        {
                                            if (node1.NodeType == XmlNodeType.Element)
                                            {
                                                switch (node1.Name)
                                                {
                                                    case "zsxm_dm":
                                                        zsxmdm = node1.InnerText;
                                                        break;

                                                    case "yzpzxh":
                                                        yzpzxh = node1.InnerText;
                                                        break;

                                                    case "iskk":
                                                        iskk = node1.InnerText;
                                                        break;
                                                }
                                            }
                                        }
                                        // Only items with project code "30217" that are not yet
                                        // marked paid ("Y") are collected for payment.
                                        if (zsxmdm == "30217" && iskk != "Y")
                                        {
                                            jkxx.Add(yzpzxh);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                ldwindow.Close();
                                Common.ShowErrorMesssgeBoxMibeto("暂未查询到缴款信息，请稍候重试。");
                                return;
                            }
                        }
                        if (jkxx.Count == 0)
                        {
                            ldwindow.Close();
                            Common.ShowErrorMesssgeBoxMibeto(strCode.Equals("100") ? "暂未查询到缴款信息，请稍候重试。" : strMessage);
                            return;
                        }
                        foreach (string s in jkxx)
                        {
                            xmlString = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML comment=\"纳税人申报缴款请求报文\">" +
                                                            "  <business>" +
                                                            "       <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
                                                            "       <yzpzxh>" + s + "</yzpzxh>" +
                                                            "       <sfxyh>" + App.SelectedQYXX.BYZD_3 + "</sfxyh>" +
                                                            "       <zsuuid>30217</zsuuid>" +
                                                            "  </business></taxML>";
                            code = Common.doServiceForNew("HXZG.ZS.NSRSBKK", xmlString);
                            doc = new XmlDocument();
                            doc.LoadXml(code);

                            strMessage = doc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                            strCode = doc.SelectSingleNode("taxML/business/returnCode").InnerText;
                            // A failed payment closes the waiting window, shows the message and
                            // stops, so the success message does not appear.
                            if (!strCode.Equals("100"))
                            {
                                ldwindow.Close();
                                Common.ShowErrorMesssgeBoxMibeto(strMessage);
                                return;
                            }
                        }
                        Common.ShowMesssgeBoxMibeto("繳款成功！");
                        btnCutPayment_Ora.IsEnabled = false;
                        ldwindow.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                if (ldwindow != null)
                {
                    ldwindow.Close();
                }
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #endregion Ribbon按钮

        #region 业务逻辑处理模块

        /// <summary>
        /// 1.初始化界面信息
        /// </summary>
        private void Initialization()
        {
            try
            {
                //绑定Ribbon下拉按钮
                menuList.Clear();
                menuList.Add(new DataGridMenuEntity() { imgPath = @"/Images/iDataGrid/iGuideMenu.png", menuName = "报税向导" });
                menuList.Add(new DataGridMenuEntity() { imgPath = @"/Images/iDataGrid/iFillingExplanation.png", menuName = "填写说明" });
                lbPullDownMenu.ItemsSource = menuList;

                //初始化申报周期
                DateTime serverDateTime = Common.GetServerDataTime();
                TBRQ = serverDateTime;
                serverDate = serverDateTime;
                #region 文化事业建设费代扣代缴报告表

                //初始化Label
                lbWHSYJSF_WHSYJSFDKDJBGB_SKSSQ.Content = SSKSRQ.ToString("yyyy年MM月dd日") + "至" + SSJSRQ.ToString("yyyy年MM月dd日");
                lbWHSYJSF_WHSYJSFDKDJBGB_JNRSBH.Content = App.SelectedQYXX.QYSH;
                lbWHSYJSF_WHSYJSFDKDJBGB_NSRMC.Content = App.SelectedQYXX.QYMC;
                lbWHSYJSF_WHSYJSFDKDJBGB_TBRQ.Content = TBRQ.ToString("yyyy年MM月dd日");

                #endregion 文化事业建设费代扣代缴报告表
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 8.根据报表数据绘制报表
        /// </summary>
        /// <param name="TBZT">TBZT</param>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <param name="SSKSRQ">SSKSRQ</param>
        /// <param name="SSJSRQ">SSJSRQ</param>
        /// <param name="QYSH">QYSH</param>
        /// <param name="dTemplate">dTemplate</param>
        /// <param name="SBZTBM">SBZTBM</param>
        /// <returns>返回一个报表配置的字典</returns>
        private Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            try
            {
                Dictionary<string, object> Report = new Dictionary<string, object>();
                //判断报表状态
                switch (SBZTBM)
                {
                    case "00":
                        break;

                    case "02":
                        break;

                    // Only status "01" builds a report; for "00", "02" or any other code the
                    // returned dictionary is empty, and the caller's ReportShow will then fail on
                    // the missing key.
                    case "01":

                        // The local store is checked first; the server is queried only when there
                        // is no local master row for this apply key.
                        string sbzb = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].PZZL_DM, this.SSJSRQ);

                        UC_SB_SBZBEntity sb_sbzbEntity = new UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(sbzb);

                        if (sb_sbzbEntity != null)
                        {
                            UC_SB_WHSYJSF_BTEntity sb_whsyjsf_btEntity = new UC_SB_WHSYJSF_BTBLL().QueryUC_SB_WHSYJSF_BTByGUID(sb_sbzbEntity.ZJ);

                            if (sb_whsyjsf_btEntity != null)
                            {
                                // A stored fill state of "0" is raised to "1" on load, because
                                // data that was found has at least been saved once, which lights
                                // the save step.
                                if (sb_whsyjsf_btEntity.TBZT.Equals("0"))
                                {
                                    TBZT = "1";
                                }
                                else
                                {
                                    TBZT = sb_whsyjsf_btEntity.TBZT;
                                }
                                // F_SQZB_ZJ becomes the working key, so the next save updates the
                                // existing record instead of creating one.
                                CZWDBH = sb_whsyjsf_btEntity.F_SQZB_ZJ;

                                //从Access数据库加载
                                Report = ReportLoadingFromAccess(false, dTemplate);
                            }
                        }
                        else
                        {
                            SB_SBZBEntity sbzbEntity = ServerConfigManager.QuerySB_SBZBByGUID(sbzb);
                            if (sbzbEntity != null)
                            {
                                SB_WHSYJSF_BTEntity entity = QuerySB_WHSYJSF_BTByGUID(sbzbEntity.ZJ);

                                if (entity != null)
                                {
                                    if (entity.TBZT.Equals("0"))
                                    {
                                        TBZT = "1";
                                    }
                                    else
                                    {
                                        TBZT = entity.TBZT;
                                    }
                                    CZWDBH = entity.F_SQZB_ZJ;

                                    //从Oracle数据库加载
                                    Report = ReportLoadingFromOracle(false, dTemplate);
                                }
                            }
                            else
                            {
                                TBZT = "0";
                                CZWDBH = null;
                                //显示空白表
                                Report = ReportLoadingFromNull(false, dTemplate);
                            }
                        }
                        break;
                }
                return Report;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 10.将报表显示到界面
        /// </summary>
        /// <param name="reportDictionary">报表</param>
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
        {
            try
            {
                #region 文化事业建设费代扣代缴报告表

                rdgWHSYJSFDKDJBGB = reportDictionary["WHSYJSFDKDJBGB"] as ReportDataGrid<WHSYJSFDKDJBGBEntity>;
                SetReportPanel<WHSYJSFDKDJBGBEntity>(gWHSYJSFDKDJBGB, 1, rdgWHSYJSFDKDJBGB);
                // An empty formula list is passed at load time, so no recalculation runs on load.
                rdgWHSYJSFDKDJBGB.PerformFormula(formulaCellNames);

                #endregion 文化事业建设费代扣代缴报告表
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 11.报表装入Grid容器
        /// </summary>
        /// <typeparam name="T">报表实体类型</typeparam>
        /// <param name="panel">Grid</param>
        /// <param name="rowNumber">RowNumber</param>
        /// <param name="reportDataGrid">报表</param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // The grid goes into row 1 under the header block, and its name is registered so
                // the reset path can unregister it before a reload.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                reportDataGrid.CellValueChange += CellValueChange;
                reportDataGrid.DataBindingFinish += new ReportDataGrid<T>.DataBindingFinishHandler(DataBindingFinish);
                // Initialization mode is turned off only after the handlers are attached, so that
                // edits made after binding raise CellValueChange.
                reportDataGrid.FormTheInitialization = false;
                this.RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 12.报表加载 空白表
        /// </summary>
        /// <param name="IsReadOnly">是否锁定 true 锁定 false 不锁定</param>
        /// <returns>返回一个报表配置的字典</returns>
        private Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // The shared list of loading reports is cleared before each load so that grids
                // from an earlier load are not kept.
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> Report = new Dictionary<string, object>();

                #region 文化事业建设费代扣代缴报告表

                //加载空表
                ReportDataGrid<WHSYJSFDKDJBGBEntity> rdgWHSYJSFDKDJBGB = ReportHelper.GenerateForm<WHSYJSFDKDJBGBEntity>(

                    "WHSYJSFDKDJBGB",
                    "WHSYJSFDKDJBGB",
                    dTemplate["WHSYJSFDKDJBGB"].MBNR,
                    IsReadOnly);
                Report.Add("WHSYJSFDKDJBGB", rdgWHSYJSFDKDJBGB);

                #endregion 文化事业建设费代扣代缴报告表

                return Report;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 13.报表加载 从Oracle数据库加载
        /// </summary>
        /// <param name="IsReadOnly">是否锁定 true 锁定 false 不锁定</param>
        /// <returns>返回一个报表配置的字典</returns>
        private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> Report = new Dictionary<string, object>();

                #region 文化事业建设费代扣代缴报告表

                //加载报表数据
                List<SB_WHSYJSF_WHSYJSFDKDJBGBEntity> dataList = ScreenSB_WHSYJSF_WHSYJSFDKDJBGB(new SB_WHSYJSF_WHSYJSFDKDJBGBEntity() { CZWDBH = _CZWDBH });

                //加载报表模板
                List<WHSYJSFDKDJBGBEntity> dataGridList = ReportHelper.GetTemplate<WHSYJSFDKDJBGBEntity>("WHSYJSFDKDJBGB", dTemplate["WHSYJSFDKDJBGB"].MBNR);
                // Stored rows are copied by position onto the template rows, so the stored order
                // must match the template order; more stored rows than template rows would index
                // past the end.
                if (dataList != null)
                {
                    for (int i = 0; i < dataList.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dataList[i].ZJ))
                        {
                            dataGridList[i].ZJ = dataList[i].ZJ;
                        }
                        if (dataList[i].BYQS != null)
                        {
                            // The server row keeps BYQS as a number while the grid column BYJE
                            // holds text, so the value is turned into a string here; the local
                            // load at 1084 copies strings directly.
                            dataGridList[i].BYJE = dataList[i].BYQS.ToString();
                        }
                        if (dataList[i].BNLJ != null)
                        {
                            dataGridList[i].BNLJ = dataList[i].BNLJ.ToString();
                        }

                        //原来已保存的数据，需记录更改操作的实体
                        dataGridList[i].BES = WHSYJSFDKDJBGBEntity.BaseEntityState.Unchanged;
                    }
                }

                //绑定数据到实体
                ReportDataGrid<WHSYJSFDKDJBGBEntity> rdgWHSYJSFDKDJBGB = ReportHelper.GenerateForm<WHSYJSFDKDJBGBEntity>(

                        "WHSYJSFDKDJBGB",
                        "WHSYJSFDKDJBGB",
                        dTemplate["WHSYJSFDKDJBGB"].MBNR,
                        dataGridList,
                        IsReadOnly);
                Report.Add("WHSYJSFDKDJBGB", rdgWHSYJSFDKDJBGB);

                #endregion 文化事业建设费代扣代缴报告表

                return Report;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 14.报表加载 从Access数据库加载
        /// </summary>
        /// <param name="IsReadOnly">是否锁定 true 锁定 false 不锁定</param>
        /// <returns>返回一个报表配置的字典</returns>
        private Dictionary<string, object> ReportLoadingFromAccess(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> Report = new Dictionary<string, object>();

                #region 文化事业建设费代扣代缴报告表

                //加载报表数据
                List<UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity> dataList = new UC_SB_WHSYJSF_WHSYJSFDKDJBGBBLL().ScreenUC_SB_WHSYJSF_WHSYJSFDKDJBGB(new UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity() { CZWDBH = _CZWDBH });
                //加载报表模板
                List<WHSYJSFDKDJBGBEntity> dataGridList = ReportHelper.GetTemplate<WHSYJSFDKDJBGBEntity>("WHSYJSFDKDJBGB", dTemplate["WHSYJSFDKDJBGB"].MBNR);
                if (dataList != null)
                {
                    for (int i = 0; i < dataList.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dataList[i].ZJ))
                        {
                            dataGridList[i].ZJ = dataList[i].ZJ;
                        }
                        if (dataList[i].BYQS != null)
                        {
                            dataGridList[i].BYJE = dataList[i].BYQS;
                        }
                        if (dataList[i].BNLJ != null)
                        {
                            dataGridList[i].BNLJ = dataList[i].BNLJ;
                        }
                        //原来已保存的Access的数据，需记录更改操作的实体
                        dataGridList[i].BES = WHSYJSFDKDJBGBEntity.BaseEntityState.Unchanged;
                    }
                }

                //绑定数据到实体
                ReportDataGrid<WHSYJSFDKDJBGBEntity> rdgWHSYJSFDKDJBGB = ReportHelper.GenerateForm<WHSYJSFDKDJBGBEntity>(

                         "WHSYJSFDKDJBGB",
                         "WHSYJSFDKDJBGB",
                         dTemplate["WHSYJSFDKDJBGB"].MBNR,
                         dataGridList,
                         IsReadOnly);
                Report.Add("WHSYJSFDKDJBGB", rdgWHSYJSFDKDJBGB);

                #endregion 文化事业建设费代扣代缴报告表

                return Report;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 15.保存报表如数据库
        /// </summary>
        /// <returns>CZWDBH</returns>
        private string SaveReportToOracle()
        {
            try
            {
                SB_SBZBEntity sb_sbzbEntity = new SB_SBZBEntity();

                sb_sbzbEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].PZZL_DM, SSJSRQ);
                sb_sbzbEntity.SBBLB = PZZLDM;

                SB_WHSYJSF_BTEntity sb_whsyjsf_btEntity = new SB_WHSYJSF_BTEntity();

                // CZWDBH on the header is the apply key built from taxpayer id, voucher type and
                // period end, so every save for the same period points at the same master row.
                sb_whsyjsf_btEntity.CZWDBH = sb_sbzbEntity.ZJ;
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    // A new save gets a fresh 32-character upper-case GUID as its business key;
                    // later saves reuse _CZWDBH so the server record keeps one identity across
                    // edits.
                    sb_whsyjsf_btEntity.F_SQZB_ZJ = Guid.NewGuid().ToString("N").ToUpper();
                }
                else
                {
                    sb_whsyjsf_btEntity.F_SQZB_ZJ = _CZWDBH;
                }
                sb_whsyjsf_btEntity.QYSH = App.SelectedQYXX.QYSH;
                sb_whsyjsf_btEntity.QYMC = App.SelectedQYXX.QYMC;
                sb_whsyjsf_btEntity.SSKSRQ = SSKSRQ;
                sb_whsyjsf_btEntity.SSJSRQ = SSJSRQ;
                sb_whsyjsf_btEntity.TBRQ = TBRQ;
                sb_whsyjsf_btEntity.GXR = App.loginResultEntity.userEntity.Guid;
                sb_whsyjsf_btEntity.GXSJ = Common.GetServerDataTime();
                sb_whsyjsf_btEntity.TBZT = _TBZT;

                SB_SBJLBEntity sb_sbjlb = new SB_SBJLBEntity();

                sb_sbjlb.ZJ = sb_whsyjsf_btEntity.F_SQZB_ZJ;
                sb_sbjlb.CZWDBH = sb_whsyjsf_btEntity.F_SQZB_ZJ;
                sb_sbjlb.F_SBZB_ZJ = sb_sbzbEntity.ZJ;
                sb_sbjlb.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                sb_sbjlb.NSRSBH = App.SelectedQYXX.QYSH;
                sb_sbjlb.NSRMC = App.SelectedQYXX.QYMC;
                sb_sbjlb.PZZLDM = PZZLDM;
                sb_sbjlb.SBLBDM = PZZLDM;
                sb_sbjlb.SSSQQ = SSKSRQ;
                sb_sbjlb.SSSQZ = SSJSRQ;
                sb_sbjlb.SBZT = 1;
                sb_sbjlb.BCR = App.loginResultEntity.YHGLGUID;
                sb_sbjlb.BCSJ = Common.GetServerDataTime();

                Dictionary<string, object> Report = new Dictionary<string, object>();
                Report = ReportTemplateToReportOracleEntity(sb_whsyjsf_btEntity.F_SQZB_ZJ);

                SaveCulturalUndertakingEntity listReport = new SaveCulturalUndertakingEntity();
                listReport.sb_sbzbEntity = sb_sbzbEntity;
                listReport.sb_whsyjsf_btEntity = sb_whsyjsf_btEntity;
                listReport.sb_sbjlb = sb_sbjlb;
                // Only the list type produced by ReportTemplateToReportOracleEntity is copied into
                // the service payload; if the dictionary holds anything else, the detail rows stay
                // unset and only the header entities are sent.
                if (Report.ContainsKey("WHSYJSFDKDJBGB") && Report["WHSYJSFDKDJBGB"] is List<SB_WHSYJSF_WHSYJSFDKDJBGBEntity>)
                {
                    listReport.listSB_WHSYJSF_WHSYJSFDKDJBGB = ((List<SB_WHSYJSF_WHSYJSFDKDJBGBEntity>)Report["WHSYJSFDKDJBGB"]).ToArray();
                }

                // An empty _CZWDBH means nothing has been saved for this period yet, so the
                // service is told this is a first save (insert); otherwise the existing record is
                // updated under the same key.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    return SaveCulturalUndertakingReport(listReport, true, "2");
                }
                else
                {
                    return SaveCulturalUndertakingReport(listReport, false, "2");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 16.保存报表如数据库
        /// </summary>
        /// <param name="oracleCZWDBH">CZWDBH</param>
        /// <returns>CZWDBH</returns>
        private string SaveReportToAccess(string oracleCZWDBH)
        {
            try
            {
                // The storage-mode key is looked up in the App dictionary by this control's full
                // name; a missing key throws KeyNotFoundException.
                int? dStorageLocation = App.dStorageLocation["Mibeto.KJPT.Client.WHSYJSF.CulturalUndertakingUCs.UCTheCultureConstructionFee2"];
                UC_SB_SBZBEntity uc_sb_sbzbEntity = new UC_SB_SBZBEntity();

                uc_sb_sbzbEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].PZZL_DM, SSJSRQ);
                uc_sb_sbzbEntity.SBBLB = PZZLDM;

                UC_SB_WHSYJSF_BTEntity uc_sb_whsyjsf_btEntity = new UC_SB_WHSYJSF_BTEntity();

                uc_sb_whsyjsf_btEntity.CZWDBH = uc_sb_sbzbEntity.ZJ;

                // In mode 3 the local copy must share the server's key, so the key returned by the
                // Oracle save takes priority over both a new GUID and the cached _CZWDBH.
                if (dStorageLocation != null && dStorageLocation == 3 && !string.IsNullOrEmpty(oracleCZWDBH))
                {
                    uc_sb_whsyjsf_btEntity.F_SQZB_ZJ = oracleCZWDBH;
                }
                else if (string.IsNullOrEmpty(_CZWDBH))
                {
                    uc_sb_whsyjsf_btEntity.F_SQZB_ZJ = Guid.NewGuid().ToString("N").ToUpper();
                }
                else
                {
                    uc_sb_whsyjsf_btEntity.F_SQZB_ZJ = _CZWDBH;
                }
                uc_sb_whsyjsf_btEntity.QYSH = App.SelectedQYXX.QYSH;
                uc_sb_whsyjsf_btEntity.QYMC = App.SelectedQYXX.QYMC;
                uc_sb_whsyjsf_btEntity.SSKSRQ = SSKSRQ;
                uc_sb_whsyjsf_btEntity.SSJSRQ = SSJSRQ;
                uc_sb_whsyjsf_btEntity.TBRQ = TBRQ;
                uc_sb_whsyjsf_btEntity.GXR = App.loginResultEntity.userEntity.Guid;
                uc_sb_whsyjsf_btEntity.GXSJ = Common.GetServerDataTime();
                uc_sb_whsyjsf_btEntity.TBZT = _TBZT;

                Dictionary<string, object> Report = new Dictionary<string, object>();
                Report = ReportTemplateToReportAccessEntity(uc_sb_whsyjsf_btEntity.F_SQZB_ZJ);

                UC_SaveCulturalUndertakingEntity listReport = new UC_SaveCulturalUndertakingEntity();

                listReport.uc_sb_sbzbEntity = uc_sb_sbzbEntity;
                listReport.uc_sb_whsyjsf_btEntity = uc_sb_whsyjsf_btEntity;
                if (Report.ContainsKey("WHSYJSFDKDJBGB") && Report["WHSYJSFDKDJBGB"] is List<UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity>)
                {
                    listReport.listUC_SB_WHSYJSF_WHSYJSFDKDJBGB = ((List<UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity>)Report["WHSYJSFDKDJBGB"]).ToList();
                }

                string reportResult = null;
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    reportResult = new UC_WHSYJSFSaveReportBLL().SaveCulturalUndertakingReport(listReport, true, "2");
                }
                else
                {
                    reportResult = new UC_WHSYJSFSaveReportBLL().SaveCulturalUndertakingReport(listReport, false, "2");
                }

                // The filing record row is written here only when the Oracle save did not already
                // write it, which means outside mode 3 or when no server key came back; in mode 3
                // it travels inside the Oracle payload instead.
                if (dStorageLocation != 3 || string.IsNullOrEmpty(oracleCZWDBH))
                {
                    SB_SBJLBEntity sb_sbjlb = new SB_SBJLBEntity();
                    sb_sbjlb.ZJ = uc_sb_whsyjsf_btEntity.F_SQZB_ZJ;
                    sb_sbjlb.CZWDBH = uc_sb_whsyjsf_btEntity.F_SQZB_ZJ;
                    sb_sbjlb.F_SBZB_ZJ = uc_sb_sbzbEntity.ZJ;
                    sb_sbjlb.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                    sb_sbjlb.NSRSBH = App.SelectedQYXX.QYSH;
                    sb_sbjlb.NSRMC = App.SelectedQYXX.QYMC;
                    sb_sbjlb.PZZLDM = PZZLDM;
                    sb_sbjlb.SBLBDM = PZZLDM;
                    sb_sbjlb.SSSQQ = SSKSRQ;
                    sb_sbjlb.SSSQZ = SSJSRQ;
                    sb_sbjlb.SBZT = 1;
                    sb_sbjlb.BCR = App.loginResultEntity.YHGLGUID;
                    sb_sbjlb.BCSJ = Common.GetServerDataTime();

                    // Insert versus update follows the same rule as the report save: no key yet
                    // means the record does not exist.
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        ServerConfigManager.InsertSB_SBJLB(sb_sbjlb);
                    }
                    else
                    {
                        ServerConfigManager.UpdateSB_SBJLB(sb_sbjlb);
                    }
                }

                return reportResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存报表
        /// </summary>
        /// <returns>bool</returns>
        private string SaveReport()
        {
            try
            {
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true;
                ldwindow.Show();

                string result = null;
                int? dStorageLocation = App.dStorageLocation["Mibeto.KJPT.Client.WHSYJSF.CulturalUndertakingUCs.UCTheCultureConstructionFee2"];
                // Storage mode 1 saves locally, 2 on the server, and 3 saves on the server first
                // and then locally with the server key; any other value, including null, falls
                // back to local only.
                switch (dStorageLocation)
                {
                    case 1:
                        result = SaveReportToAccess(null);
                        break;

                    case 2:
                        result = SaveReportToOracle();
                        break;

                    case 3:
                        result = SaveReportToOracle();
                        // In mode 3 the local save runs only after a successful server save, and
                        // its result replaces the server key, so the method reports failure if
                        // either side fails.
                        if (!string.IsNullOrEmpty(result))
                        {
                            result = SaveReportToAccess(result);
                        }
                        break;

                    default:
                        result = SaveReportToAccess(null);
                        break;
                }

                // An empty or null result counts as a failed save; callers test only for null or
                // empty, never for a particular key.
                if (!string.IsNullOrEmpty(result))
                {
                    //成功保存之后修改保存时的实体状态
                    foreach (WHSYJSFDKDJBGBEntity entity in rdgWHSYJSFDKDJBGB.DataSource)
                    {
                        // Rows still marked New keep that state even after a successful save,
                        // while every other row is reset to Unchanged so the next save sends only
                        // later edits.
                        if (entity.BES != WHSYJSFDKDJBGBEntity.BaseEntityState.New)
                        {
                            entity.BES = WHSYJSFDKDJBGBEntity.BaseEntityState.Unchanged;
                        }
                    }
                    // Caching the returned key turns the next save into an update rather than a
                    // second insert.
                    _CZWDBH = result;
                    ldwindow.Close();
                    return result;
                }
                else
                {
                    ldwindow.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                // The waiting window is closed before the exception is rethrown, so a failed save
                // does not leave a topmost dialog open.
                ldwindow.Close();
                throw ex;
            }
        }

        /// <summary>
        /// 填充SB_WHSYJSF_WHSYJSFDKDJBGBEntity
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>返回一个报表配置的字典</returns>
        private Dictionary<string, object> ReportTemplateToReportOracleEntity(string CZWDBH)
        {
            Dictionary<string, object> Report = new Dictionary<string, object>();

            //getEntity
            List<SB_WHSYJSF_WHSYJSFDKDJBGBEntity> listReport = new List<SB_WHSYJSF_WHSYJSFDKDJBGBEntity>();
            foreach (WHSYJSFDKDJBGBEntity entity in rdgWHSYJSFDKDJBGB.DataSource)
            {
                SB_WHSYJSF_WHSYJSFDKDJBGBEntity sb_whsyjsf_whsyjsfdkdjbgbEntity = new SB_WHSYJSF_WHSYJSFDKDJBGBEntity();
                sb_whsyjsf_whsyjsfdkdjbgbEntity.CZWDBH = CZWDBH;
                sb_whsyjsf_whsyjsfdkdjbgbEntity.ZJ = entity.ZJ;
                sb_whsyjsf_whsyjsfdkdjbgbEntity.BBXMBM = entity.Field;
                sb_whsyjsf_whsyjsfdkdjbgbEntity.BBXMMC = entity.Project;
                // The template ID must parse as a 16-bit integer; a non-numeric or larger ID
                // throws and the save fails.
                sb_whsyjsf_whsyjsfdkdjbgbEntity.CZWDXH = Convert.ToInt16(entity.ID);
                // The placeholder "— —" marks cells that take no input; such cells, like empty
                // ones, are left unset instead of being parsed, because Convert.ToDecimal would
                // throw on them.
                if (!string.IsNullOrEmpty(entity.BYJE) && !entity.BYJE.Equals("— —"))
                {
                    sb_whsyjsf_whsyjsfdkdjbgbEntity.BYQS = Convert.ToDecimal(entity.BYJE);
                }
                if (!string.IsNullOrEmpty(entity.BNLJ) && !entity.BNLJ.Equals("— —"))
                {
                    sb_whsyjsf_whsyjsfdkdjbgbEntity.BNLJ = Convert.ToDecimal(entity.BNLJ);
                }
                sb_whsyjsf_whsyjsfdkdjbgbEntity.BES = entity.BES.ToProxyState();
                listReport.Add(sb_whsyjsf_whsyjsfdkdjbgbEntity);
            }

            Report.Add("WHSYJSFDKDJBGB", listReport);
            return Report;
        }

        /// <summary>
        /// 填充UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>返回一个报表配置的字典</returns>
        private Dictionary<string, object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            Dictionary<string, object> Report = new Dictionary<string, object>();

            //getEntity
            List<UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity> listReport = new List<UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity>();
            foreach (WHSYJSFDKDJBGBEntity entity in rdgWHSYJSFDKDJBGB.DataSource)
            {
                UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity uc_sb_whsyjsf_whsyjsfdkdjbgbEntity = new UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity();
                uc_sb_whsyjsf_whsyjsfdkdjbgbEntity.CZWDBH = CZWDBH;
                uc_sb_whsyjsf_whsyjsfdkdjbgbEntity.ZJ = entity.ZJ;
                uc_sb_whsyjsf_whsyjsfdkdjbgbEntity.BBXMBM = entity.Field;
                uc_sb_whsyjsf_whsyjsfdkdjbgbEntity.BBXMMC = entity.Project;
                uc_sb_whsyjsf_whsyjsfdkdjbgbEntity.CZWDXH = Convert.ToInt16(entity.ID);
                // The local store keeps amounts as text, so no decimal conversion happens here,
                // unlike the server mapping.
                if (!string.IsNullOrEmpty(entity.BYJE) && !entity.BYJE.Equals("— —"))
                {
                    uc_sb_whsyjsf_whsyjsfdkdjbgbEntity.BYQS = entity.BYJE;
                }
                if (!string.IsNullOrEmpty(entity.BNLJ) && !entity.BNLJ.Equals("— —"))
                {
                    uc_sb_whsyjsf_whsyjsfdkdjbgbEntity.BNLJ = entity.BNLJ;
                }
                uc_sb_whsyjsf_whsyjsfdkdjbgbEntity.BES = entity.BES;
                listReport.Add(uc_sb_whsyjsf_whsyjsfdkdjbgbEntity);
            }

            Report.Add("WHSYJSFDKDJBGB", listReport);
            return Report;
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The waiting window is a UI object, so it is created through the dispatcher from
                // the worker thread.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        ldwindow = new LoadlingWindow("正在提取您在税务系统的基础数据，请稍候……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                    }
                    catch (Exception ex)
                    {
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    }
                }));

                if (!CheckVATIsDeclaration())
                {
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "请先申报《增值税一般纳税人申报表》然后才能申报《文化事业建设费代扣代缴报告表》。");
                        Common.CloseTabItemByUserControl(this);
                    }));
                }
                else
                {
                    // The base-data call runs on the worker thread, off the UI thread; only a
                    // return code of "100" continues, and anything else shows the service message
                    // and closes the tab.
                    CulturalUndertakingBaseDataEntity dataEntity = GetReportBaseData.GetCulturalUndertakingBaseData(App.SelectedQYXX.QYSH, Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ), Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ), "2");
                    if (dataEntity.returnCode.Equals("100"))
                    {
                        List<UC_SB_BBMBEntity> lstTemplate = new UC_SB_WHSYJSFBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "CulturalUndertaking" });//获取报表模板
                        Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                        if (lstTemplate != null)
                        {
                            foreach (UC_SB_BBMBEntity entity in lstTemplate)
                            {
                                // When template names repeat, the first template with each name
                                // wins and later ones are ignored.
                                if (!dTemplate.ContainsKey(entity.MBMC))
                                {
                                    dTemplate.Add(entity.MBMC, entity);
                                }
                            }
                        }

                        Dictionary<string, object> reportDictionary = null;
                        // State fields and controls are set inside the dispatcher call because
                        // DrawReport and ReportShow create and attach WPF controls, which must
                        // happen on the UI thread.
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            try
                            {
                                string SBZT = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBZT_DM;
                                SSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ);
                                SSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ);
                                string QYSH = App.SelectedQYXX.QYSH;
                                varReportStatus = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM];
                                Initialization();
                                // The state and key are cleared before DrawReport so that a reload
                                // after reset or a period change never carries over the previous
                                // record's key.
                                _TBZT = "0";
                                _CZWDBH = null;
                                reportDictionary = DrawReport(ref _TBZT, ref _CZWDBH, SSKSRQ, SSJSRQ, QYSH, dTemplate, SBZT);
                                if (reportDictionary != null)
                                {
                                    ReportShow(reportDictionary, new List<string>());
                                }
                                ChangeButtonStatus(_TBZT);
                            }
                            catch (Exception ex)
                            {
                                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                            }
                        }));
                    }
                    else
                    {
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            ldwindow.Close();
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, dataEntity.returnMessage);
                            Common.CloseTabItemByUserControl(this);
                        }));
                    }
                }

                this.Dispatcher.Invoke(new Action(() =>
                {
                }));
            }
            catch (Exception ex)
            {
                // The catch runs on the worker thread, so cleanup and the error message are sent
                // back through the dispatcher; the tab is closed because the screen has no usable
                // report.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    ldwindow.Close();
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    Common.CloseTabItemByUserControl(this);
                }));
            }
        }

        /// <summary>
        /// 异步线程加载完成时自动执行方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                //一键申报，加载报表数据
                if (Convert.ToBoolean(ZeroSubmit_Ora.Tag))
                {
                    LoadReportFunc();
                }
                ldwindow.Close();
            }
            catch (Exception ex)
            {
                ldwindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #region 单元格数据变更事件

        /// <summary>
        /// 17.单元格数据变更事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                // Any cell edit drops the state back to "0", so an edited report has to be saved
                // and validated again before the step markers show progress.
                _TBZT = "0";
                ChangeButtonStatus(_TBZT);
                TextBox text = sender as TextBox;
                ComboBox cbSelect = sender as ComboBox;
                CheckBox cbName = sender as CheckBox;

                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        #endregion 单元格数据变更事件

        #region 报表加载完成事件

        /// <summary>
        /// 18.报表加载完成事件
        /// </summary>
        /// <param name="uc">uc</param>
        private bool? DataBindingFinish(UserControl uc)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        #endregion 报表加载完成事件

        #region 按钮状态改变

        /// <summary>
        /// 20.按钮状态改变
        /// </summary>
        private void ChangeButtonStatus(string TBZT)
        {
            try
            {
                // TBZT states: "0" edited or unsaved, "1" saved, "2" validated, "3" submitted, "4"
                // fully done. Steps light up in order and states 3 and 4 hide the edit buttons for
                // good, with nothing here that makes them visible again.
                switch (TBZT)
                {
                    case "0":
                        //设置步骤(Menu_Def)
                        if (Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            //设置按钮(Menu_Def)
                            btnSave.IsEnabled = true;
                            btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            btnVerification.IsEnabled = true;
                            btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            btnSubmit.IsEnabled = true;
                            btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            btnReset.IsEnabled = true;
                            btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            btnCutPayment.IsEnabled = false;
                        }
                        break;

                    case "1":
                        //设置步骤(Menu_Def)
                        if (Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            //设置按钮(Menu_Def)
                            btnSave.IsEnabled = true;
                            btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as System.Windows.Style;
                            btnVerification.IsEnabled = true;
                            btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            btnSubmit.IsEnabled = true;
                            btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            btnReset.IsEnabled = true;
                            btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            btnCutPayment.IsEnabled = false;
                        }
                        break;

                    case "2":
                        //设置步骤(Menu_Def)
                        if (Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            //设置按钮(Menu_Def)
                            btnSave.IsEnabled = true;
                            btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as System.Windows.Style;
                            btnVerification.IsEnabled = true;
                            btnVerification.Style = this.FindResource("DataGridTitleButtonActivate") as System.Windows.Style;
                            btnSubmit.IsEnabled = true;
                            btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            btnReset.IsEnabled = true;
                            btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            btnCutPayment.IsEnabled = false;
                        }
                        break;

                    case "3":
                        //设置步骤(Menu_Def)
                        if (Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            baSaveAndVerification.Visibility = System.Windows.Visibility.Collapsed;
                            babtnVerificationAndSubmit.Visibility = System.Windows.Visibility.Collapsed;
                            baSubmitAndCutPayment.Visibility = System.Windows.Visibility.Collapsed;
                            //设置按钮(Menu_Def)
                            btnSave.Visibility = System.Windows.Visibility.Collapsed;
                            btnVerification.Visibility = System.Windows.Visibility.Collapsed;
                            btnSubmit.Visibility = System.Windows.Visibility.Collapsed;
                            btnReset.Visibility = System.Windows.Visibility.Collapsed;
                            btnCutPayment.IsEnabled = true;
                        }
                        break;

                    case "4":
                        //设置步骤(Menu_Def)
                        if (Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            baSaveAndVerification.Visibility = System.Windows.Visibility.Collapsed;
                            babtnVerificationAndSubmit.Visibility = System.Windows.Visibility.Collapsed;
                            baSubmitAndCutPayment.Visibility = System.Windows.Visibility.Collapsed;
                            //设置按钮(Menu_Def)
                            btnSave.Visibility = System.Windows.Visibility.Collapsed;
                            btnVerification.Visibility = System.Windows.Visibility.Collapsed;
                            btnSubmit.Visibility = System.Windows.Visibility.Collapsed;
                            btnReset.Visibility = System.Windows.Visibility.Collapsed;
                            btnCutPayment.Visibility = System.Windows.Visibility.Collapsed;
                        }
                        break;
                }
                // The alternate menu is handled separately because the first switch only touches
                // the default menu while it is visible; its pay button is enabled elsewhere, not
                // in this method.
                if (Menu_Ora.Visibility != System.Windows.Visibility.Collapsed)
                {
                    //设置步骤(Menu_Ora)
                    switch (TBZT)
                    {
                        case "0":
                            baSaveAndVerification_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSaveAndVerification_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            babtnVerificationAndSubmit_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndSubmit_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            baSubmitAndCutPayment_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            //设置按钮(Menu_Ora)
                            btnSave_Ora.IsEnabled = true;
                            btnSave_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            btnVerification_Ora.IsEnabled = true;
                            btnVerification_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            btnSubmit_Ora.IsEnabled = true;
                            btnSubmit_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            btnReset_Ora.IsEnabled = true;
                            btnReset_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            break;

                        case "1":
                            baSaveAndVerification_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            baSaveAndVerification_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            babtnVerificationAndSubmit_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndSubmit_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            baSubmitAndCutPayment_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            //设置按钮(Menu_Ora)
                            btnSave_Ora.IsEnabled = true;
                            btnSave_Ora.Style = this.FindResource("DataGridTitleButtonActivate") as System.Windows.Style;
                            btnVerification_Ora.IsEnabled = true;
                            btnVerification_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            btnSubmit_Ora.IsEnabled = true;
                            btnSubmit_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            btnReset_Ora.IsEnabled = true;
                            btnReset_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            break;

                        case "2":

                            baSaveAndVerification_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            baSaveAndVerification_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            babtnVerificationAndSubmit_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            babtnVerificationAndSubmit_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            baSubmitAndCutPayment_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            //设置按钮(Menu_Ora)
                            btnSave_Ora.IsEnabled = true;
                            btnSave_Ora.Style = this.FindResource("DataGridTitleButtonActivate") as System.Windows.Style;
                            btnVerification_Ora.IsEnabled = true;
                            btnVerification_Ora.Style = this.FindResource("DataGridTitleButtonActivate") as System.Windows.Style;
                            btnSubmit_Ora.IsEnabled = true;
                            btnSubmit_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            btnReset_Ora.IsEnabled = true;
                            btnReset_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;

                            break;

                        case "3":
                            baSaveAndVerification_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            babtnVerificationAndSubmit_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            baSubmitAndCutPayment_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            //设置按钮(Menu_Ora)
                            btnSave_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            btnVerification_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            btnSubmit_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            btnReset_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            //设置按钮(Menu_Ora)
                            ZeroSubmit_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            break;

                        case "4":
                            baSaveAndVerification_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            babtnVerificationAndSubmit_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            baSubmitAndCutPayment_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            //设置按钮(Menu_Ora)
                            btnSave_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            btnVerification_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            btnSubmit_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            btnReset_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            //设置按钮(Menu_Ora)
                            ZeroSubmit_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion 按钮状态改变

        #region 保存、校验、重置、报送

        /// <summary>
        /// 22.校验
        /// </summary>
        /// <returns>bool</returns>
        private string VerificationForm()
        {
            try
            {
                return "0";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 拼接提交XML
        /// </summary>
        /// <returns>string</returns>
        private string JointSubmitXML()
        {
            try
            {
                StringBuilder jointXml = new StringBuilder();

                jointXml.Append("<?xml version=\"1.0\" encoding=\"GBK\"?>" + Environment.NewLine);
                jointXml.Append("<taxML xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:type=\"slSbbtjWhsyjsfDkdjRequest\" cnName=\"String\" name=\"slSbbtjWhsyjsfDkdjRequest\" version=\"SW5001-2006\">" + Environment.NewLine);
                jointXml.Append("<sbbWhsyjsfDkdj>" + Environment.NewLine);
                jointXml.Append("<head>" + Environment.NewLine);
                jointXml.Append("<publicHead>" + Environment.NewLine);
                jointXml.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                jointXml.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                // The fill date comes from the server clock read in Initialization, not from the
                // local machine.
                jointXml.Append("<tbrq>" + serverDate.ToString("yyyyMMdd") + "</tbrq>" + Environment.NewLine);
                jointXml.Append("<sssq>" + Environment.NewLine);
                jointXml.Append("<rqQ>" + SSKSRQ.ToString("yyyyMMdd") + "</rqQ>" + Environment.NewLine);
                jointXml.Append("<rqZ>" + SSJSRQ.ToString("yyyyMMdd") + "</rqZ>" + Environment.NewLine);
                jointXml.Append("</sssq>" + Environment.NewLine);
                jointXml.Append("</publicHead>" + Environment.NewLine);
                jointXml.Append("<privateHead>" + Environment.NewLine);
                jointXml.Append("<slr>省局外围接口用户</slr>" + Environment.NewLine);
                jointXml.Append("<slrq>" + TBRQ.ToString("yyyyMMdd") + "</slrq>" + Environment.NewLine);
                jointXml.Append("<slswjgDm>15100000000</slswjgDm>" + Environment.NewLine);
                jointXml.Append("<slswjgMc>四川省国家税务局</slswjgMc>" + Environment.NewLine);
                jointXml.Append("</privateHead>" + Environment.NewLine);
                jointXml.Append("</head>" + Environment.NewLine);
                jointXml.Append("<body>" + Environment.NewLine);
                jointXml.Append("<djzclxDm></djzclxDm>" + Environment.NewLine);
                jointXml.Append("<dkdjxx>" + Environment.NewLine);
                // Rows 0, 1 and 2 of the grid map to the basis, rate and amount payable elements;
                // the grid must have at least three rows, and empty or placeholder cells are sent
                // as 0.
                if (!string.IsNullOrEmpty(rdgWHSYJSFDKDJBGB.DataSource[0].BYJE) && !rdgWHSYJSFDKDJBGB.DataSource[0].BYJE.Equals("— —"))
                {
                    jointXml.Append("<jfyj>" + rdgWHSYJSFDKDJBGB.DataSource[0].BYJE + "</jfyj>" + Environment.NewLine);
                }
                else
                {
                    jointXml.Append("<jfyj>0</jfyj>" + Environment.NewLine);
                }
                if (!string.IsNullOrEmpty(rdgWHSYJSFDKDJBGB.DataSource[1].BYJE) && !rdgWHSYJSFDKDJBGB.DataSource[1].BYJE.Equals("— —"))
                {
                    jointXml.Append("<fl>" + rdgWHSYJSFDKDJBGB.DataSource[1].BYJE + "</fl>" + Environment.NewLine);
                }
                else
                {
                    jointXml.Append("<fl>0</fl>" + Environment.NewLine);
                }
                if (!string.IsNullOrEmpty(rdgWHSYJSFDKDJBGB.DataSource[2].BYJE) && !rdgWHSYJSFDKDJBGB.DataSource[2].BYJE.Equals("— —"))
                {
                    jointXml.Append("<bqyjfe>" + rdgWHSYJSFDKDJBGB.DataSource[2].BYJE + "</bqyjfe>" + Environment.NewLine);
                }
                else
                {
                    jointXml.Append("<bqyjfe>0</bqyjfe>" + Environment.NewLine);
                }
                jointXml.Append("</dkdjxx>" + Environment.NewLine);
                jointXml.Append("<qzxx>" + Environment.NewLine);
                jointXml.Append("<bsry></bsry>" + Environment.NewLine);
                jointXml.Append("<cwfzr></cwfzr>" + Environment.NewLine);
                jointXml.Append("<fddbr></fddbr>" + Environment.NewLine);
                jointXml.Append("<fddbrLxdh></fddbrLxdh>" + Environment.NewLine);
                jointXml.Append("<dlrmc></dlrmc>" + Environment.NewLine);
                jointXml.Append("<jbr></jbr>" + Environment.NewLine);
                jointXml.Append("<dlrLxdh></dlrLxdh>" + Environment.NewLine);
                jointXml.Append("<dlrgz></dlrgz>" + Environment.NewLine);
                jointXml.Append("</qzxx>" + Environment.NewLine);
                jointXml.Append("</body>" + Environment.NewLine);
                jointXml.Append("<bodyAffix>Text</bodyAffix>" + Environment.NewLine);
                jointXml.Append("</sbbWhsyjsfDkdj>" + Environment.NewLine);
                jointXml.Append("<headAffix>" + Environment.NewLine);
                jointXml.Append("<sbfsDm>32</sbfsDm>" + Environment.NewLine);
                jointXml.Append("<zsxmDm>65</zsxmDm>" + Environment.NewLine);
                jointXml.Append("<pzzlDm>397</pzzlDm>" + Environment.NewLine);
                jointXml.Append("<lsbBz>0</lsbBz>" + Environment.NewLine);
                // The filing date is padded to 14 digits with zeros, so for example 20240115
                // becomes 20240115000000 (a time part of zero).
                jointXml.Append("<sbrq>" + TBRQ.ToString("yyyyMMdd").PadRight(14, '0') + "</sbrq>" + Environment.NewLine);
                jointXml.Append("</headAffix>" + Environment.NewLine);
                jointXml.Append("</taxML>" + Environment.NewLine);
                // Every comma in the whole message is removed, which strips thousands separators
                // from amounts such as "1,234.50" but also from the taxpayer name.
                return jointXml.ToString().Replace(",", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 27.报送
        /// </summary>
        private void Submit()
        {
            try
            {
                ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……");
                ldwindow.Topmost = true;
                ldwindow.Show();

                string issuedText = JointSubmitXML();

                string issuedResult = Common.doServiceForNew("WHSY_BGB_SB", issuedText);

                string strCode = null;
                string strMessage = null;

                XmlDocument document = new XmlDocument();
                document.LoadXml(issuedResult);
                XmlNode root = document.SelectSingleNode("taxML/business");
                // Only returnCode and returnMessage are read; if the response has no returnCode
                // element, strCode stays null and the check below throws.
                foreach (XmlNode m in root.ChildNodes)
                {
                    if (m.NodeType == XmlNodeType.Element)
                    {
                        switch (m.Name)
                        {
                            case "returnCode":
                                strCode = m.InnerText;
                                break;

                            case "returnMessage":
                                strMessage = m.InnerText;
                                break;
                        }
                    }
                }

                if (strCode.Equals("100"))
                {
                    ServerConfigManager.MibetoUserRecord("提交", "成功");
                    ldwindow.Close();
                    // State "3" means submitted: the edit buttons are hidden and payment is
                    // enabled.
                    _TBZT = "3";
                    ChangeButtonStatus(_TBZT);

                    //更新申报记录表中的报表状态
                    ServerConfigManager.UpdateSB_SBJLB(new SB_SBJLBEntity()
                    {
                        ZJ = _CZWDBH,
                        CZWDBH = _CZWDBH,
                        F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ),
                        NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                        NSRSBH = App.SelectedQYXX.QYSH,
                        NSRMC = App.SelectedQYXX.QYMC,
                        PZZLDM = PZZLDM,
                        SBLBDM = PZZLDM,
                        SSSQQ = SSKSRQ,
                        SSSQZ = SSJSRQ,
                        SBZT = 2,
                        BCR = App.loginResultEntity.YHGLGUID,
                        BCSJ = Common.GetServerDataTime()
                    });

                    //更新申报向导中的报表状态
                    TreeView tvGuideTreeSource = ((((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView") as TreeView);
                    //修改结点文字并且修改结点图片
                    Common.SetTreeNodeTextByID(tvGuideTreeSource, "F71AFE80700F1D68E040007F01003042", "已申报", PZZLDM);
                    //CWZB申报状态对象设置
                    varReportStatus.SBZT_MC = "已申报";

                    //填写表数据隐藏，点击缴款按钮
                    gWHSYJSFDKDJBGB.IsEnabled = false;
                    if (Menu_Ora.Visibility == Visibility.Visible)
                    {
                        // In the alternate menu, payment is enabled only for amounts strictly
                        // above 1, which matches the message that amounts of 1 or less produce no
                        // payment.
                        if (Convert.ToDouble(rdgWHSYJSFDKDJBGB.GetCellValue("3", "2")) > 1)
                            btnCutPayment_Ora.IsEnabled = true;
                    }
                    Common.DeclarationAndCutPaymentMessage(Convert.ToDouble(rdgWHSYJSFDKDJBGB.GetCellValue("3", "2")), this, SSKSRQ, SSJSRQ, "65", "尊敬的纳税人，您本期已申报成功，请在【缴款管理】模块发起缴款并查询缴款结果。", "尊敬的纳税人，您本期已申报成功，根据税总【2012】第25号公告，本期应缴纳税款≤1元，不会产生缴款信息。", "我要缴款", "暂不缴款");
                }
                else
                {
                    ServerConfigManager.MibetoUserRecord("提交", strMessage.Replace("|", Environment.NewLine));
                    ldwindow.Close();
                    // A rejected submission goes back to state "2" (validated), so the user can
                    // submit again without validating again.
                    _TBZT = "2";
                    ChangeButtonStatus(_TBZT);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, strMessage.Replace("|", Environment.NewLine));
                }
            }
            catch (Exception ex)
            {
                // The failure is logged before the exception is rethrown, and the waiting window
                // is closed so it does not stay on top.
                ServerConfigManager.MibetoUserRecord("提交", ex.Message);
                ldwindow.Close();
                throw ex;
            }
        }

        /// <summary>
        /// 28.增值税前置校验
        /// </summary>
        /// <returns>bool</returns>
        private bool CheckVATIsDeclaration()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 重置报表
        /// </summary>
        private void RestReport()
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    string appKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].PZZL_DM, SSJSRQ);
                    client.DeleteCulturalUndertakingReport(App.loginResultEntity.userEntity, appKey, "2");
                    new UC_WHSYJSFDeleteReportBLL().DeleteCulturalUndertakingReport(appKey, "2");
                }
                // Same order as in reset: unregister the name, drop the old grid, then reload
                // synchronously so the form is blank before validation runs.
                this.UnregisterName(rdgWHSYJSFDKDJBGB.Name);
                gWHSYJSFDKDJBGB.Children.RemoveAt(gWHSYJSFDKDJBGB.Children.Count - 1);
                //重新加载报表
                LoadReportFunc();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 加载报表数据
        /// </summary>
        private void LoadReportFunc()
        {
            if (!CheckVATIsDeclaration())
            {
                this.Dispatcher.Invoke(new Action(() =>
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "请先申报《增值税一般纳税人申报表》然后才能申报《文化事业建设费代扣代缴报告表》。");
                    Common.CloseTabItemByUserControl(this);
                }));
                return;
            }
            CulturalUndertakingBaseDataEntity dataEntity = GetReportBaseData.GetCulturalUndertakingBaseData(App.SelectedQYXX.QYSH, Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ), Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ), "2");
            if (dataEntity.returnCode.Equals("100"))
            {
                List<UC_SB_BBMBEntity> lstTemplate = new UC_SB_WHSYJSFBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "CulturalUndertaking" });//获取报表模板
                Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                if (lstTemplate != null)
                {
                    foreach (UC_SB_BBMBEntity entity in lstTemplate)
                    {
                        if (!dTemplate.ContainsKey(entity.MBMC))
                        {
                            dTemplate.Add(entity.MBMC, entity);
                        }
                    }
                }

                Dictionary<string, object> reportDictionary = null;
                this.Dispatcher.Invoke(new Action(() =>
                {
                    string SBZT = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBZT_DM;
                    SSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ);
                    SSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ);
                    string QYSH = App.SelectedQYXX.QYSH;
                    varReportStatus = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM];
                    Initialization();
                    _TBZT = "0";
                    _CZWDBH = null;
                    reportDictionary = DrawReport(ref _TBZT, ref _CZWDBH, SSKSRQ, SSJSRQ, QYSH, dTemplate, SBZT);
                    if (reportDictionary != null)
                    {
                        ReportShow(reportDictionary, new List<string>());
                    }
                    ChangeButtonStatus(_TBZT);
                }));
            }
        }
        #endregion 保存、校验、重置、报送

        #endregion 业务逻辑处理模块

        #region 报表打印

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                PrintLoading();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();

                listReport = FillCultural_WHSSJSFDKDJBGB(listReport);

                ReportPrintWindow printWindow = new ReportPrintWindow(listReport, dReportStream);
                printWindow.ShowDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 添加Cultural_WHSYJSFDKDJBGB
        /// </summary>
        /// <param name="listReport">listReport</param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillCultural_WHSSJSFDKDJBGB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();

                CellEntity NSRSBH = new CellEntity();
                NSRSBH.ParameterName = "rpNSRSBH";
                NSRSBH.CellDataType = DataType.String;
                NSRSBH.CellValue = lbWHSYJSF_WHSYJSFDKDJBGB_JNRSBH.Content.ToString();

                CellEntity NSRMC = new CellEntity();
                NSRMC.ParameterName = "rpNSRMC";
                NSRMC.CellDataType = DataType.String;
                NSRMC.CellValue = lbWHSYJSF_WHSYJSFDKDJBGB_NSRMC.Content.ToString();

                CellEntity FKSSQ = new CellEntity();
                FKSSQ.ParameterName = "rpFKSSQ";
                FKSSQ.CellDataType = DataType.String;
                FKSSQ.CellValue = lbWHSYJSF_WHSYJSFDKDJBGB_SKSSQ.Content;

                CellEntity rpTBRQ = new CellEntity();
                rpTBRQ.ParameterName = "rpTBRQ";
                rpTBRQ.CellDataType = DataType.String;
                rpTBRQ.CellValue = lbWHSYJSF_WHSYJSFDKDJBGB_TBRQ.Content;

                cellEntities.Add(NSRSBH);
                cellEntities.Add(NSRMC);
                cellEntities.Add(FKSSQ);
                cellEntities.Add(rpTBRQ);

                List<WHSYJSFDKDJBGBEntity> listData = rdgWHSYJSFDKDJBGB.DataSource;

                dsCultural.WHSYJSFDKDJ_TableDataTable dt = new dsCultural.WHSYJSFDKDJ_TableDataTable();
                // An empty grid produces an empty table and the print still runs.
                if (listData.Count > 0)
                {
                    foreach (WHSYJSFDKDJBGBEntity entity in listData)
                    {
                        DataRow dr = dt.NewRow();
                        dr["Program"] = entity.Project;
                        dr["Row"] = entity.Field;
                        dr["BYS"] = entity.BYJE;
                        dr["BNLJ"] = entity.BNLJ;
                        dt.Rows.Add(dr);
                    }
                }

                cellEntities.Add(new CellEntity { CellValue = dt, CellDataType = DataType.DataTable, ParameterName = "WHSYJSFDKDJBGB" });

                string ZHFEPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\PR_WHSYJSFDKDJBGB.rdlc";
                this.AddRdlcToMemoryStream(ZHFEPath);

                listReport.Add("文化事业建设费代扣代缴报告表", new PrintPreviewEntity { ReportPath = ZHFEPath, CellEntities = cellEntities, ReportName = "文化事业建设费代扣代缴报告表" });

                return listReport;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 添加RDLC到内存流
        /// </summary>
        /// <param name="ReportPath"></param>
        public void AddRdlcToMemoryStream(string ReportPath)
        {
            try
            {
                // The RDLC stream is reloaded on every print, so an edited template file is picked
                // up without restarting.
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion 报表打印

        #region 导出Excel

        /// <summary>
        /// 导出Excel按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The file name is taken from the year and month of the fill date, for example a
                // fill date of 15 January 2024 gives "（2024年01月）".
                string savePath = Common.ExcelGetSavePath("文化事业建设费代扣代缴报告表（" + Convert.ToDateTime(lbWHSYJSF_WHSYJSFDKDJBGB_TBRQ.Content).ToString("yyyy年MM月") + "）");
                if (!(string.IsNullOrEmpty(savePath)))
                {
                    ExportExcel(savePath);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.About, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage() { okMessage = "知道了" });
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #endregion 导出Excel

        #region WebService

        /// <summary>
        /// 新增或者修改文化事业建设费代扣代缴报告表及关联的表
        /// </summary>
        /// <param name="listReport">数据列表</param>
        /// <param name="IsFirstSave">1为修改0为新增</param>
        /// <param name="reportCategory">报表类型 1 文化事业建设费扣缴报告表 2 文化事业建设费申报表</param>
        /// <returns></returns>
        public string SaveCulturalUndertakingReport(SaveCulturalUndertakingEntity listReport, bool IsFirstSave, string reportCategory)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The WCF client is disposed by the using block after every call; only
                    // FaultException is caught, and other exceptions pass up unchanged.
                    return client.SaveCulturalUndertakingReport(App.loginResultEntity.userEntity, listReport, IsFirstSave, reportCategory);
                }
            }
            catch (System.ServiceModel.FaultException<System.ServiceModel.ExceptionDetail> ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询委托保证书表信息
        /// </summary>
        /// <param name="queryGUID">查询GUID</param>
        /// <returns>返回一个实体</returns>
        public SB_WHSYJSF_BTEntity QuerySB_WHSYJSF_BTByGUID(string queryGUID)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    return client.QuerySB_WHSYJSF_BTByGUID(App.loginResultEntity.userEntity, queryGUID);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询文化事业建设费代扣代缴报告表信息
        /// </summary>
        /// <param name="entity">当页显示列表数据实体</param>
        /// <returns>返回泛型列表</returns>
        public List<SB_WHSYJSF_WHSYJSFDKDJBGBEntity> ScreenSB_WHSYJSF_WHSYJSFDKDJBGB(SB_WHSYJSF_WHSYJSFDKDJBGBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_WHSYJSF_WHSYJSFDKDJBGBEntity[] entityArray = client.ScreenSB_WHSYJSF_WHSYJSFDKDJBGB(App.loginResultEntity.userEntity, entity);
                    if (entityArray != null)
                    {
                        return entityArray.ToList();
                    }
                    // Null rather than an empty list is returned when the service sends no rows;
                    // callers check for null.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion WebService
    }
}
